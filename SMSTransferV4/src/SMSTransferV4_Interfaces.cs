using System.Runtime.InteropServices;

namespace SMSTransferV4
{
    /// <summary>
    /// COM interfaces of the classes in SMSTransferV4.cs and ICatPreset*.cs, with the members those
    /// classes implement. The Guid is the interface identity that COM clients bind to.
    /// </summary>
    [Guid("2C8C3023-9723-435C-8FD5-830899CAC306")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISMSAppObjInfo
    {
        string AppObjName { get; set; }
        string BasePath { get; set; }
        string TimeBeg { get; set; }
        string TimeEnd { get; set; }
        string Version { get; set; }
    }

    /// <summary>
    /// The shop program's settings handed on with the ticket.
    /// </summary>
    [Guid("CE91CD0B-ED5F-477A-84F8-A1D7ED4A6CC9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISMSConfig
    {
        int CoNum { get; set; }
        int Height { get; set; }
        string JobberMCL { get; set; }
        int Left { get; set; }
        string Path { get; set; }
        string PriceMatrix { get; set; }
        string SMSName { get; set; }
        int Top { get; set; }
        bool UseMotorLabor { get; set; }
        string Version { get; set; }
        int Width { get; set; }
    }

    [Guid("92B95E2F-E12B-4CD1-8542-290682FB0654")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISMSField
    {
        string Name { get; set; }
        string Value { get; set; }
    }

    [Guid("7224A436-2D3F-4607-92AD-9F00D4E0155C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISMSFieldsCol
    {
        SMSField Add(string xsName, string xsValue, string xsKey = "");
        SMSField AddObject(ref SMSField xoBaggage, string xsKey = "");
        void Clear();
        int Count();
        bool Exists(string IndexKey);
        SMSField Item(string IndexKey);
        void Remove(string IndexKey);
    }

    /// <summary>
    /// One job group of the ticket, with its parts, labor and other fields.
    /// </summary>
    [Guid("55B4C8EA-3242-43D7-96DB-AF0103B3BFF8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISMSGroup
    {
        string GrpDsc { get; set; }
        int GrpID { get; set; }
        bool GroupOrdered { get; set; }
        SMSLaborCol Labor { get; set; }
        bool NewSMSGroup { get; set; }
        SMSFieldsCol OtherFields { get; set; }
        SMSPartCol Parts { get; set; }
        byte SlsID { get; set; }
        byte SvcID { get; set; }
    }

    [Guid("64D9F232-375E-42C5-9D33-A76C9DC1A252")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISMSGroupCol
    {
        SMSGroup Add(int xiGrpID, string xsGrpDsc, byte xySlsID, byte xySvcID, string xsKey = "");
        SMSGroup AddObject(ref SMSGroup xoBaggage, string xsKey = "");
        void Clear();
        int Count();
        bool Exists(string IndexKey);
        SMSGroup Item(string IndexKey);
        void Remove(string IndexKey);
    }

    [Guid("F674CD18-F8D8-4A3C-A6F3-4666249724E3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IICatPreset
    {
        string Category { get; set; }
        string Description { get; set; }
        string Group { get; set; }
    }

    [Guid("A628C5EF-0409-45B8-A26E-2244184D12BB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IICatPresetCol
    {
        ICatPreset Add(string xsCategory, string xsGroup, string xsDescription, string xsKey = "");
        ICatPreset AddObject(ref ICatPreset xoBaggage, string xsKey = "");
        void Clear();
        int Count();
        bool Exists(string IndexKey);
        ICatPreset Item(string IndexKey);
        void Remove(string IndexKey);
    }
}
