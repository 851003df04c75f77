namespace SMStransferV3
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of SMSbaggageClass; its IID is that of the default _SMSbaggage interface.
    /// </summary>
    [Guid("2B238B00-6D9C-4E50-829E-80E2988DBC86")]
    [CoClass(typeof(SMSbaggageClass))]
    [ComImport()]
    public interface SMSbaggage : _SMSbaggage
    {
    }

    /// <summary>
    /// Coclass interface of SMSbaggageColClass; its IID is that of the default _SMSbaggageCol
    /// interface.
    /// </summary>
    [Guid("B0966467-CCF2-4BEF-ADF6-AB21290D6CFD")]
    [CoClass(typeof(SMSbaggageColClass))]
    [ComImport()]
    public interface SMSbaggageCol : _SMSbaggageCol
    {
    }

    /// <summary>
    /// Coclass interface of SMSfieldsColClass; its IID is that of the default _SMSfieldsCol
    /// interface.
    /// </summary>
    [Guid("C3513A57-2DD8-4F27-971E-D03CA2B3DA4F")]
    [CoClass(typeof(SMSfieldsColClass))]
    [ComImport()]
    public interface SMSfieldsCol : _SMSfieldsCol
    {
    }

    /// <summary>
    /// Coclass interface of SMSgroupColClass; its IID is that of the default _SMSgroupCol
    /// interface. The ticket's Groups hands out this type.
    /// </summary>
    [Guid("D01A1C70-EDD3-44C9-9AAB-0B64980B0C90")]
    [CoClass(typeof(SMSgroupColClass))]
    [ComImport()]
    public interface SMSgroupCol : _SMSgroupCol
    {
    }

    /// <summary>
    /// Coclass interface of SMSrequestClass; its IID is that of the default _SMSrequest interface.
    /// </summary>
    [Guid("F097700F-243B-45C5-9AD3-293DFE16B5D4")]
    [CoClass(typeof(SMSrequestClass))]
    [ComImport()]
    public interface SMSrequest : _SMSrequest
    {
    }
}
