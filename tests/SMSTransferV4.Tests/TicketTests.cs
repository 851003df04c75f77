/*
 * Exercises the SMSTicket object model with xUnit facts, each building its data from the shared
 * Ticket builder or a fresh ticket. Items in the ticket's collections are found by an explicit
 * key, by a generated "K" key when none was given, or by a numeric string read as a one-based
 * position. Removing items and then adding unkeyed ones must keep every item reachable. Other
 * facts check that the Call methods raise the matching events with or without handlers, that a
 * ticket survives a DataContract JSON round trip, and that a host can create the classes by
 * ProgId.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using Microsoft.VisualBasic;
using SMSTransferV4;
using Xunit;

namespace SMSTransferV4.Tests
{
    // The ticket the shop program fills and hands to its add-ins.
    public class TicketTests
    {
        // A ticket with two groups; the first holds two parts and a labor line.
        internal static SMSTicket Ticket()
        {
            SMSTicket ticket = new SMSTicket();
            ticket.OrderPoNum = "PO-77";
            // Add returns the new group keyed "BRK"; the second group gets no key argument, so the
            // facts read it back as "K1", the first generated key.
            SMSGroup brakes = ticket.GroupsCol.Add(1, "Brakes", 2, 3, "BRK");
            ticket.GroupsCol.Add(2, "Oil change", 2, 3);
            // The last argument "PAD" is this part's key; the rotor below passes none and is found
            // as "K1".
            SMSPart pad = brakes.Parts.Add("P", 1, "PAD-1", 2m, 49.95m, "Brake pads", "", "", "PAD");
            // These fields are set after Add, and the JSON fact checks that JobberMCLdir survives
            // serialization.
            pad.Status = "ORDER"; pad.JobberMCLdir = "STORE1"; pad.LineCode = "WAG"; pad.ItmNumMfr = "ZD1"; pad.OrderQty = 2m;
            SMSPart rotor = brakes.Parts.Add("P", 2, "ROT-1", 1m, 89.5m, "Rotor", "", "");
            rotor.Status = "STOCK"; rotor.JobberMCLdir = "STORE1";
            // No key is passed, so the facts reach this labor line by position "1".
            brakes.Labor.Add("L", 1, "Sam", 1.5m, "A", "R&R", "Replace pads");
            ticket.RequestCol.Add("price", "PART", "PAD-1", "", "REQ");
            // The third argument is null here; the note is keyed "NOTE" for lookup.
            ticket.Baggage.Add("NOTE", "call first", null, "NOTE");
            return ticket;
        }

        [Fact]
        public void BuildsATicketAndFindsItsItemsByKeyAndPosition()
        {
            SMSTicket ticket = Ticket();

            // Count is a method on these collections, not a property.
            Assert.Equal(2, ticket.GroupsCol.Count());
            SMSGroup brakes = ticket.GroupsCol.Item("BRK");
            Assert.Equal("Brakes", brakes.GrpDsc);
            Assert.Equal("Oil change", ticket.GroupsCol.Item("K1").GrpDsc);
            Assert.Equal(49.95m, brakes.Parts.Item("PAD").Rtl);
            Assert.Equal("ROT-1", brakes.Parts.Item("K1").ItmNumSys);
            Assert.Equal(1.5m, brakes.Labor.Item("1").Hours);
            Assert.Equal("PAD-1", ticket.RequestCol.Item("REQ").InputData);
            Assert.Equal("call first", ticket.Baggage.Item("NOTE").InfoText);
            Assert.True(brakes.Parts.Exists("PAD"));
            Assert.False(brakes.Parts.Exists("NONE"));
            // A missing key makes Item return null rather than throw, while Exists reports false.
            Assert.Null(brakes.Parts.Item("NONE"));
        }

        // A number is a one-based position in key order in Item, Exists and Remove alike.
        [Fact]
        public void PositionsCountFromOneInItemExistsAndRemove()
        {
            SMSTicket ticket = Ticket();
            SMSPartCol parts = ticket.GroupsCol.Item("BRK").Parts;
            // Position 1 is the pad because it was the first part added, and position 2 is the
            // rotor.
            Assert.Equal("PAD-1", parts.Item("1").ItmNumSys);
            Assert.Equal("ROT-1", parts.Item("2").ItmNumSys);
            Assert.True(parts.Exists("2"));
            // 0, -1 and 3 fall outside the range 1..2 of two parts, so Exists returns false
            // instead of failing.
            Assert.False(parts.Exists("0"));
            Assert.False(parts.Exists("-1"));
            Assert.False(parts.Exists("3"));
            // Removing position 1 drops the pad, so the rotor moves up to position 1.
            parts.Remove("1");
            Assert.Equal("ROT-1", parts.Item("1").ItmNumSys);

            Assert.Equal("Brakes", ticket.GroupsCol.Item("1").GrpDsc);
            Assert.Equal("Oil change", ticket.GroupsCol.Item("2").GrpDsc);
            Assert.False(ticket.GroupsCol.Exists("0"));
            Assert.Equal("PAD-1", ticket.RequestCol.Item("1").InputData);
            Assert.False(ticket.RequestCol.Exists("0"));
            Assert.Equal("call first", ticket.Baggage.Item("1").InfoText);
            Assert.False(ticket.Baggage.Exists("0"));
            Assert.False(ticket.GroupsCol.Item("BRK").Labor.Exists("0"));

            // Standalone field and preset collections follow the same one-based rule.
            SMSFieldsCol fields = new SMSFieldsCol();
            fields.Add("A", "1"); fields.Add("B", "2");
            Assert.Equal("B", fields.Item("2").Name);
            Assert.False(fields.Exists("0"));

            ICatPresetCol presets = new ICatPresetCol();
            presets.Add("Brakes", "Front", "Pads"); presets.Add("Oil", "Engine", "Filter");
            Assert.Equal("Oil", presets.Item("2").Category);
            Assert.True(presets.Exists("2"));
            Assert.False(presets.Exists("0"));
        }

        // An unkeyed Add after a Remove gets a key of its own instead of one still held.
        [Fact]
        public void RemoveThenUnkeyedAddKeepsEveryItem()
        {
            SMSTicket ticket = Ticket();
            SMSPartCol parts = ticket.GroupsCol.Item("BRK").Parts;
            // The caliper is the second unkeyed part, so it gets K2 beside the rotor's K1.
            parts.Add("P", 3, "CAL-1", 1m, 120m, "Caliper", "", "");
            parts.Remove("PAD");
            // Added after the pad's removal, the hardware part must get K3, a key no remaining
            // item holds, and all three parts stay countable.
            parts.Add("P", 4, "HW-1", 1m, 9m, "Hardware", "", "");
            Assert.Equal(3, parts.Count());
            Assert.Equal("ROT-1", parts.Item("K1").ItmNumSys);
            Assert.Equal("CAL-1", parts.Item("K2").ItmNumSys);
            Assert.Equal("HW-1", parts.Item("K3").ItmNumSys);

            // Removing position 1 leaves only Oil change as K1; Tires, added unkeyed, must take K2
            // rather than collide with it.
            ticket.GroupsCol.Remove("1");
            ticket.GroupsCol.Add(3, "Tires", 2, 3);
            Assert.Equal(new[] { "Oil change", "Tires" }, new[] { ticket.GroupsCol.Item("K1").GrpDsc, ticket.GroupsCol.Item("K2").GrpDsc });

            // The same remove-then-add sequence runs on baggage and requests, and a count of 2
            // shows the second add replaced nothing.
            ticket.Baggage.Add("A", "a", null); ticket.Baggage.Remove("NOTE"); ticket.Baggage.Add("B", "b", null);
            ticket.RequestCol.Add("i", "t", "d", ""); ticket.RequestCol.Remove("REQ"); ticket.RequestCol.Add("j", "t", "d", "");
            Assert.Equal(2, ticket.Baggage.Count());
            Assert.Equal(2, ticket.RequestCol.Count());
        }

        [Fact]
        public void CallsRaiseTheTicketEventsToTheHostAndNeedNoHandler()
        {
            // With no handler attached, each Call method must return without throwing.
            SMSTicket ticket = new SMSTicket();
            ticket.CallTicketStarted("none attached");
            ticket.CallTicketSave("none attached");
            ticket.CallTicketCancel("none attached");

            List<string> seen = new List<string>();
            // Each handler records the event name with its argument, so the final assert checks
            // both routing and order.
            ticket.TicketStarted += v => seen.Add("started:" + v);
            ticket.TicketSave += v => seen.Add("save:" + v);
            ticket.TicketCancel += v => seen.Add("cancel:" + v);
            ticket.CallTicketStarted("a");
            ticket.CallTicketSave("<Items/>");
            ticket.CallTicketCancel("c");
            Assert.Equal(new[] { "started:a", "save:<Items/>", "cancel:c" }, seen);
        }

        [Fact]
        public void TicketRoundTripsThroughJson()
        {
            DataContractJsonSerializer json = new DataContractJsonSerializer(typeof(SMSTicket));
            MemoryStream stream = new MemoryStream();
            json.WriteObject(stream, Ticket());
            string text = Encoding.UTF8.GetString(stream.ToArray());
            // Finding "PAD" in the JSON shows part keys are written out, not only the part values.
            Assert.Contains("\"PAD\"", text);

            // WriteObject leaves the stream at its end, so it is rewound before reading back.
            stream.Position = 0;
            SMSTicket back = (SMSTicket)json.ReadObject(stream);
            Assert.Equal("PO-77", back.OrderPoNum);
            Assert.Equal(2, back.GroupsCol.Count());
            // Keyed lookups still work on the deserialized ticket, down to a part inside a group.
            SMSPart pad = back.GroupsCol.Item("BRK").Parts.Item("PAD");
            Assert.Equal(49.95m, pad.Rtl);
            Assert.Equal("STORE1", pad.JobberMCLdir);
            Assert.Equal("R&R", back.GroupsCol.Item("BRK").Labor.Item("1").Operation);
            Assert.Equal("call first", back.Baggage.Item("NOTE").InfoText);
        }

        // A host creates the ticket's classes by ProgId.
        [Fact]
        public void HostCreatesTheClassesByProgId()
        {
            // Interaction.CreateObject creates the object from its ProgId by late binding, and
            // IsType requires the exact class.
            Assert.IsType<SMSTicket>(Interaction.CreateObject("SMSTransferV4.SMSTicket"));
            Assert.IsType<SMSConfig>(Interaction.CreateObject("SMSTransferV4.SMSConfig"));
        }
    }
}
