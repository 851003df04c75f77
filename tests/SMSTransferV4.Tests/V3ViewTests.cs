using System;
using System.Collections.Generic;
using SMStransferV3;
using Xunit;

namespace SMSTransferV4.Tests
{
    // A V4 ticket handed to an add-in that takes a V3 ticket, walked as the ordering add-in does.
    public class V3ViewTests
    {
        [Fact]
        public void AddInWalksAV4TicketAsV3AndReachesTheHost()
        {
            SMSTransferV4.SMSTicket host = TicketTests.Ticket();
            List<string> saved = new List<string>();
            List<string> messages = new List<string>();
            host.TicketSave += v => saved.Add(v);
            host.SendMessage += (t, m) => messages.Add(t + "|" + m);

            // Assigning the V4 host to the V3 type is the point of the test: everything below goes
            // only through the V3 view.
            SMSticket ticket = host;
            List<string> ordered = new List<string>();
            foreach (SMSgroup group in ticket.Groups)
            {
                foreach (SMSpart part in group.Parts)
                {
                    if (part.Status == "ORDER")
                    {
                        ordered.Add(part.JobberMCLdir + " " + part.LineCode + " " + part.ItmNumMfr + " x" + Convert.ToInt32(part.OrderQty));
                        // Only the ORDER part gets a confirmation, so the K1 part must keep its
                        // empty one.
                        part.Confirmation = "OrdOn12/14 10:00";
                    }
                }
            }
            // Both calls go through the V3 view and must still raise the host's events.
            ticket.SendMessage("UPDT", "STORE1, :OrdOn12/14 10:00");
            ticket.TicketSave("<Items/>");

            Assert.Equal("PO-77", ticket.OrderPoNum);
            Assert.Equal(new[] { "STORE1 WAG ZD1 x2" }, ordered);
            Assert.Equal("OrdOn12/14 10:00", host.GroupsCol.Item("BRK").Parts.Item("PAD").Confirmation);
            Assert.Equal("", host.GroupsCol.Item("BRK").Parts.Item("K1").Confirmation);
            Assert.Equal(new[] { "UPDT|STORE1, :OrdOn12/14 10:00" }, messages);
            Assert.Equal(new[] { "<Items/>" }, saved);
        }
    }
}
