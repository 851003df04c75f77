namespace SMStransferV3
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The ticket the shop program hands to its add-ins, with the members the add-ins in this repo
    /// call. The component's IID for it is not known, so it is declared without ComImport and is
    /// reached late-bound; SMSTransferV4.SMSTicket implements it.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _SMSticket
    {
        /// <summary>
        /// The ticket's job groups; each group holds its parts.
        /// </summary>
        SMSgroupCol Groups { get; }

        string OrderPoNum { get; }

        /// <summary>
        /// Hands the add-in's result back to the shop program, which receives it as the TicketSave
        /// event; an empty string tells it the add-in was cancelled.
        /// </summary>
        void TicketSave([In, MarshalAs(UnmanagedType.BStr)] string xsVal);

        /// <summary>
        /// Sends a typed message to the shop program, which receives it as the SendMessage event.
        /// </summary>
        void SendMessage([In, MarshalAs(UnmanagedType.BStr)] string xsType, [In, MarshalAs(UnmanagedType.BStr)] string xsText);
    }

    /// <summary>
    /// Coclass interface of the ticket: its members and its events.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SMSticket : _SMSticket, __SMSticket_Event
    {
    }

    /// <summary>
    /// Source interface of the ticket's events. The sink helper implements it, and the event
    /// provider asks the component's connection point for this IID.
    /// </summary>
    [ComImport()]
    [Guid("50FD8B7B-CEB9-4746-BB95-8F6528A1C08D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(((short)(4240)))]
    public interface __SMSticket
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void TicketStarted([In, MarshalAs(UnmanagedType.BStr)] string a);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void TicketSave([In, MarshalAs(UnmanagedType.BStr)] string a);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void TicketCancel([In, MarshalAs(UnmanagedType.BStr)] string a);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OrderStarted([In, MarshalAs(UnmanagedType.BStr)] string a);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OrderSave([In, MarshalAs(UnmanagedType.BStr)] string a);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OrderCancel([In, MarshalAs(UnmanagedType.BStr)] string a);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ItemRemoved([In, MarshalAs(UnmanagedType.BStr)] string a, [In, MarshalAs(UnmanagedType.BStr)] string b, [In] short c, [In] short d);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void CheckOther([In, Out, MarshalAs(UnmanagedType.BStr)] ref string a);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void CheckInventory([In, MarshalAs(UnmanagedType.BStr)] string a, [In, MarshalAs(UnmanagedType.BStr)] string b, [In, Out] ref bool c, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal d, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal e, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal f, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string g);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SendMessage([In, MarshalAs(UnmanagedType.BStr)] string a, [In, MarshalAs(UnmanagedType.BStr)] string b);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OrderV2Started([In, MarshalAs(UnmanagedType.BStr)] string a);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OrderV2Save([In, MarshalAs(UnmanagedType.BStr)] string a);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OrderV2Cancel([In, MarshalAs(UnmanagedType.BStr)] string a);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void RequestStarted([In, MarshalAs(UnmanagedType.BStr)] string a);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void RequestSave([In, MarshalAs(UnmanagedType.BStr)] string a);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void RequestCancel([In, MarshalAs(UnmanagedType.BStr)] string a);

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void RequestUpdate([In, Out, MarshalAs(UnmanagedType.Interface)] ref SMSrequest a);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void RequestDone([In, MarshalAs(UnmanagedType.BStr)] string a);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void AppObjectStarted([In, Out, MarshalAs(UnmanagedType.Interface)] ref SMSappObjInfo a);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void AppObjectClosing([In, Out, MarshalAs(UnmanagedType.Interface)] ref SMSappObjInfo a);
    }

    /// <summary>
    /// Event interface of __SMSticket. Subscription goes through the provider's add_ and remove_
    /// methods.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(__SMSticket), typeof(__SMSticket_EventProvider))]
    public interface __SMSticket_Event
    {
    }

    // One delegate per ticket event, with the arguments the sink helper hands on.
    [ComVisible(false)] public delegate void __SMSticket_TicketStartedEventHandler(string a);
    [ComVisible(false)] public delegate void __SMSticket_TicketSaveEventHandler(string a);
    [ComVisible(false)] public delegate void __SMSticket_TicketCancelEventHandler(string a);
    [ComVisible(false)] public delegate void __SMSticket_OrderStartedEventHandler(string a);
    [ComVisible(false)] public delegate void __SMSticket_OrderSaveEventHandler(string a);
    [ComVisible(false)] public delegate void __SMSticket_OrderCancelEventHandler(string a);
    [ComVisible(false)] public delegate void __SMSticket_ItemRemovedEventHandler(string a, string b, short c, short d);
    [ComVisible(false)] public delegate void __SMSticket_CheckOtherEventHandler(ref string a);
    [ComVisible(false)] public delegate void __SMSticket_CheckInventoryEventHandler(string a, string b, ref bool c, ref decimal d, ref decimal e, ref decimal f, ref string g);
    [ComVisible(false)] public delegate void __SMSticket_SendMessageEventHandler(string a, string b);
    [ComVisible(false)] public delegate void __SMSticket_OrderV2StartedEventHandler(string a);
    [ComVisible(false)] public delegate void __SMSticket_OrderV2SaveEventHandler(string a);
    [ComVisible(false)] public delegate void __SMSticket_OrderV2CancelEventHandler(string a);
    [ComVisible(false)] public delegate void __SMSticket_RequestStartedEventHandler(string a);
    [ComVisible(false)] public delegate void __SMSticket_RequestSaveEventHandler(string a);
    [ComVisible(false)] public delegate void __SMSticket_RequestCancelEventHandler(string a);
    [ComVisible(false)] public delegate void __SMSticket_RequestUpdateEventHandler(ref SMSrequest a);
    [ComVisible(false)] public delegate void __SMSticket_RequestDoneEventHandler(string a);
    [ComVisible(false)] public delegate void __SMSticket_AppObjectStartedEventHandler(ref SMSappObjInfo a);
    [ComVisible(false)] public delegate void __SMSticket_AppObjectClosingEventHandler(ref SMSappObjInfo a);
}
