namespace SMStransferV3
{
    using System.Runtime.InteropServices;

    // The items of the ticket, with the members callers in this repo use. The component's IIDs for
    // these are not known, so they are declared without ComImport and are reached late-bound;
    // SMSTransferV4 implements SMSgroup, SMSpartCol and SMSpart.

    /// <summary>
    /// One job group of the ticket.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SMSgroup
    {
        SMSpartCol Parts { get; }
    }

    /// <summary>
    /// The parts of a group, walked with foreach.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SMSpartCol : System.Collections.IEnumerable
    {
        [DispId(-4)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// One part line: the fields an ordering add-in reads, and the confirmation it writes back.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SMSpart
    {
        string Status { get; }
        string JobberMCLdir { get; }
        string LineCode { get; }
        decimal OrderQty { get; }
        string ItmNumMfr { get; }
        string Confirmation { get; set; }
    }

    /// <summary>
    /// One labor line; only passed on inside a request.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SMSlabor
    {
    }

    /// <summary>
    /// One name/value field; only returned by SMSfieldsCol.Add.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SMSfield
    {
    }

    /// <summary>
    /// Information on an add-in object; only passed on by the AppObject events.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SMSappObjInfo
    {
    }
}
