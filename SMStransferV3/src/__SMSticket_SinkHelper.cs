/*
 * Turns each call on the __SMSticket interface into a call to a matching .NET delegate held in a
 * public field of __SMSticket_SinkHelper. Code in the same assembly creates the helper, assigns
 * the delegates it cares about, and the interface methods then forward their arguments unchanged.
 * A method whose delegate is null does nothing, so callers can leave any event unhandled. Ref
 * parameters are passed through by reference, so values a handler writes reach the code that made
 * the interface call.
 */
namespace SMStransferV3
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __SMSticket_SinkHelper : SMStransferV3.__SMSticket {
        /// <summary>
        /// Each delegate field pairs with the interface method of the same event name. Its value is
        /// read on every call, so assigning or clearing a field changes forwarding from the next
        /// call onward.
        /// </summary>
        public SMStransferV3.__SMSticket_TicketStartedEventHandler m_TicketStartedDelegate;
        
        public SMStransferV3.__SMSticket_TicketSaveEventHandler m_TicketSaveDelegate;
        
        public SMStransferV3.__SMSticket_TicketCancelEventHandler m_TicketCancelDelegate;
        
        public SMStransferV3.__SMSticket_OrderStartedEventHandler m_OrderStartedDelegate;
        
        public SMStransferV3.__SMSticket_OrderSaveEventHandler m_OrderSaveDelegate;
        
        public SMStransferV3.__SMSticket_OrderCancelEventHandler m_OrderCancelDelegate;
        
        public SMStransferV3.__SMSticket_ItemRemovedEventHandler m_ItemRemovedDelegate;
        
        public SMStransferV3.__SMSticket_CheckOtherEventHandler m_CheckOtherDelegate;
        
        public SMStransferV3.__SMSticket_CheckInventoryEventHandler m_CheckInventoryDelegate;
        
        public SMStransferV3.__SMSticket_SendMessageEventHandler m_SendMessageDelegate;
        
        public SMStransferV3.__SMSticket_OrderV2StartedEventHandler m_OrderV2StartedDelegate;
        
        public SMStransferV3.__SMSticket_OrderV2SaveEventHandler m_OrderV2SaveDelegate;
        
        public SMStransferV3.__SMSticket_OrderV2CancelEventHandler m_OrderV2CancelDelegate;
        
        public SMStransferV3.__SMSticket_RequestStartedEventHandler m_RequestStartedDelegate;
        
        public SMStransferV3.__SMSticket_RequestSaveEventHandler m_RequestSaveDelegate;
        
        public SMStransferV3.__SMSticket_RequestCancelEventHandler m_RequestCancelDelegate;
        
        public SMStransferV3.__SMSticket_RequestUpdateEventHandler m_RequestUpdateDelegate;
        
        public SMStransferV3.__SMSticket_RequestDoneEventHandler m_RequestDoneDelegate;
        
        public SMStransferV3.__SMSticket_AppObjectStartedEventHandler m_AppObjectStartedDelegate;
        
        public SMStransferV3.__SMSticket_AppObjectClosingEventHandler m_AppObjectClosingDelegate;
        
        /// <summary>
        /// Set to 0 by the constructor and not read or changed by any other code in this class.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Calls the handler only when one is assigned. A null delegate makes the call a no-op
        /// instead of throwing a NullReferenceException. Any exception from the handler goes
        /// straight back to the caller.
        /// </summary>
        public void TicketStarted(string a) {
            if ((this.m_TicketStartedDelegate != null)) {
                this.m_TicketStartedDelegate(a);
            }
        }
        
        public void TicketSave(string a) {
            if ((this.m_TicketSaveDelegate != null)) {
                this.m_TicketSaveDelegate(a);
            }
        }
        
        public void TicketCancel(string a) {
            if ((this.m_TicketCancelDelegate != null)) {
                this.m_TicketCancelDelegate(a);
            }
        }
        
        public void OrderStarted(string a) {
            if ((this.m_OrderStartedDelegate != null)) {
                this.m_OrderStartedDelegate(a);
            }
        }
        
        public void OrderSave(string a) {
            if ((this.m_OrderSaveDelegate != null)) {
                this.m_OrderSaveDelegate(a);
            }
        }
        
        public void OrderCancel(string a) {
            if ((this.m_OrderCancelDelegate != null)) {
                this.m_OrderCancelDelegate(a);
            }
        }
        
        /// <summary>
        /// Forwards two strings and two shorts exactly as received. Nothing is returned to the
        /// caller.
        /// </summary>
        public void ItemRemoved(string a, string b, short c, short d) {
            if ((this.m_ItemRemovedDelegate != null)) {
                this.m_ItemRemovedDelegate(a, b, c, d);
            }
        }
        
        /// <summary>
        /// The handler gets the same variable by reference. If it sets a = "x", the caller sees
        /// "x". With no handler, the caller's string stays as it was.
        /// </summary>
        public void CheckOther(ref string a) {
            if ((this.m_CheckOtherDelegate != null)) {
                this.m_CheckOtherDelegate(ref a);
            }
        }
        
        /// <summary>
        /// Only c through g are ref, so the handler can report results back through the bool, the
        /// three decimals and the string. With no handler assigned, all five keep the values the
        /// caller passed in. If several handlers are combined into one delegate, they run in order,
        /// each seeing the previous one's writes, and the last write wins.
        /// </summary>
        public void CheckInventory(string a, string b, ref bool c, ref System.Decimal d, ref System.Decimal e, ref System.Decimal f, ref string g) {
            if ((this.m_CheckInventoryDelegate != null)) {
                this.m_CheckInventoryDelegate(a, b, ref c, ref d, ref e, ref f, ref g);
            }
        }
        
        public void SendMessage(string a, string b) {
            if ((this.m_SendMessageDelegate != null)) {
                this.m_SendMessageDelegate(a, b);
            }
        }
        
        public void OrderV2Started(string a) {
            if ((this.m_OrderV2StartedDelegate != null)) {
                this.m_OrderV2StartedDelegate(a);
            }
        }
        
        public void OrderV2Save(string a) {
            if ((this.m_OrderV2SaveDelegate != null)) {
                this.m_OrderV2SaveDelegate(a);
            }
        }
        
        public void OrderV2Cancel(string a) {
            if ((this.m_OrderV2CancelDelegate != null)) {
                this.m_OrderV2CancelDelegate(a);
            }
        }
        
        public void RequestStarted(string a) {
            if ((this.m_RequestStartedDelegate != null)) {
                this.m_RequestStartedDelegate(a);
            }
        }
        
        public void RequestSave(string a) {
            if ((this.m_RequestSaveDelegate != null)) {
                this.m_RequestSaveDelegate(a);
            }
        }
        
        public void RequestCancel(string a) {
            if ((this.m_RequestCancelDelegate != null)) {
                this.m_RequestCancelDelegate(a);
            }
        }
        
        /// <summary>
        /// The SMSrequest argument is passed by reference, so the handler can replace the caller's
        /// variable with a different instance.
        /// </summary>
        public void RequestUpdate(ref SMStransferV3.SMSrequest a) {
            if ((this.m_RequestUpdateDelegate != null)) {
                this.m_RequestUpdateDelegate(ref a);
            }
        }
        
        public void RequestDone(string a) {
            if ((this.m_RequestDoneDelegate != null)) {
                this.m_RequestDoneDelegate(a);
            }
        }
        
        /// <summary>
        /// The SMSappObjInfo argument is ref, so a handler's reassignment of it is visible to the
        /// caller after this returns.
        /// </summary>
        public void AppObjectStarted(ref SMStransferV3.SMSappObjInfo a) {
            if ((this.m_AppObjectStartedDelegate != null)) {
                this.m_AppObjectStartedDelegate(ref a);
            }
        }
        
        /// <summary>
        /// Same forwarding as AppObjectStarted, but it goes through its own delegate field.
        /// </summary>
        public void AppObjectClosing(ref SMStransferV3.SMSappObjInfo a) {
            if ((this.m_AppObjectClosingDelegate != null)) {
                this.m_AppObjectClosingDelegate(ref a);
            }
        }
        
        /// <summary>
        /// Being internal, only code in this assembly can create the helper. Every handler starts
        /// as null, so all interface calls do nothing until the fields are assigned.
        /// </summary>
        internal __SMSticket_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_TicketStartedDelegate = null;
            this.m_TicketSaveDelegate = null;
            this.m_TicketCancelDelegate = null;
            this.m_OrderStartedDelegate = null;
            this.m_OrderSaveDelegate = null;
            this.m_OrderCancelDelegate = null;
            this.m_ItemRemovedDelegate = null;
            this.m_CheckOtherDelegate = null;
            this.m_CheckInventoryDelegate = null;
            this.m_SendMessageDelegate = null;
            this.m_OrderV2StartedDelegate = null;
            this.m_OrderV2SaveDelegate = null;
            this.m_OrderV2CancelDelegate = null;
            this.m_RequestStartedDelegate = null;
            this.m_RequestSaveDelegate = null;
            this.m_RequestCancelDelegate = null;
            this.m_RequestUpdateDelegate = null;
            this.m_RequestDoneDelegate = null;
            this.m_AppObjectStartedDelegate = null;
            this.m_AppObjectClosingDelegate = null;
        }
    }
}
