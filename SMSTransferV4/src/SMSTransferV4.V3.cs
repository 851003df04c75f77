using System;
using System.Collections;

namespace SMSTransferV4
{
    // The SMStransferV3 view of the V4 ticket: add-ins written against SMStransferV3 take a V4
    // ticket wherever they expect a V3 one, walk its groups and parts, and hand their results back
    // to the host through the ticket's events.

    public partial class SMSTicket : SMStransferV3.SMSticket
    {
        /// <summary>
        /// Raised when an add-in sends the host a message through the V3 SendMessage.
        /// </summary>
        public event SendMessageEventHandler SendMessage;

        SMStransferV3.SMSgroupCol SMStransferV3._SMSticket.Groups
        {
            get { return moGroupsCol; }
        }

        /// <summary>
        /// Reaches the host as the TicketSave event.
        /// </summary>
        void SMStransferV3._SMSticket.TicketSave(string xsVal)
        {
            CallTicketSave(xsVal);
        }

        /// <summary>
        /// Reaches the host as the SendMessage event; does nothing when nothing is subscribed.
        /// </summary>
        void SMStransferV3._SMSticket.SendMessage(string xsType, string xsText)
        {
            SendMessage?.Invoke(xsType, xsText);
        }
    }

    public partial class SMSGroupCol : SMStransferV3.SMSgroupCol
    {
        SMStransferV3.SMSgroup SMStransferV3._SMSgroupCol.Add(int GrpID, string GrpDsc, byte SlsID, byte SvcID, string sKey)
        {
            return Add(GrpID, GrpDsc, SlsID, SvcID, sKey ?? "");
        }

        SMStransferV3.SMSgroup SMStransferV3._SMSgroupCol.AddObject(ref SMStransferV3.SMSgroup xoSMSgroup, string xsKey)
        {
            SMSGroup k = (SMSGroup)xoSMSgroup;
            return AddObject(ref k, xsKey ?? "");
        }

        bool SMStransferV3._SMSgroupCol.Exists(ref object vntIndexKey)
        {
            return Exists(Convert.ToString(vntIndexKey));
        }

        void SMStransferV3._SMSgroupCol.Remove(ref object vntIndexKey)
        {
            Remove(Convert.ToString(vntIndexKey));
        }

        /// <summary>
        /// The groups in key order, for foreach.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return moCol3.Values.GetEnumerator();
        }
    }

    public partial class SMSGroup : SMStransferV3.SMSgroup
    {
        SMStransferV3.SMSpartCol SMStransferV3.SMSgroup.Parts
        {
            get { return moParts; }
        }
    }

    public partial class SMSPartCol : SMStransferV3.SMSpartCol
    {
        /// <summary>
        /// The parts in key order, for foreach.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return moCol3.Values.GetEnumerator();
        }
    }

    // Status, JobberMCLdir, LineCode, OrderQty, ItmNumMfr and Confirmation are SMSPart's own.
    public partial class SMSPart : SMStransferV3.SMSpart
    {
    }
}
