/*
 * Holds one company's name, contact and address fields, which clsSoldemexAccountSettings passes to
 * the signup form and to the service's AddUser call. Each property reads and writes one public
 * field with no checks or defaults, so values never set stay null.
 */
using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace ElvoZa
{
[ClassInterface(ClassInterfaceType.None)]
[ComClass]
public class clsSoldemexCoInfo : clsSoldemexCoInfo._clsSoldemexCoInfo
{
    /// <summary>
    /// The fields are public, so code can also set them directly. They are the same storage the
    /// properties use, so either route yields the same value.
    /// </summary>
    public string msCompanyName;
    public string msContactName;
    public string msAddr1;
    public string msAddr2;
    public string msCity;
    public string msState;
    public string msZip;

    public string CompanyName
    {
        get
        {
            return msCompanyName;

        }
        set
        {
            msCompanyName = value;
        }
    }

    public string ContactName
    {
        get
        {


            return msContactName;

        }
        set
        {
            msContactName = value;
        }
    }

    public string Addr1
    {
        get
        {


            return msAddr1;

        }
        set
        {
            msAddr1 = value;
        }
    }

    public string Addr2
    {
        get
        {


            return msAddr2;

        }
        set
        {
            msAddr2 = value;
        }
    }

    public string City
    {
        get
        {


            return msCity;

        }
        set
        {
            msCity = value;
        }
    }

    public string State
    {
        get
        {


            return msState;

        }
        set
        {
            msState = value;
        }
    }

    public string Zip
    {
        get
        {


            return msZip;

        }
        set
        {
            msZip = value;
        }
    }

    /// <summary>
    /// Leaves every field null until set.
    /// </summary>
    [DebuggerNonUserCode()]
    public clsSoldemexCoInfo() : base()
    {
    }
    /// <summary>
    /// Exposes the seven properties to COM clients under DispIds 1 to 7; the public fields are not
    /// part of this interface.
    /// </summary>
    [ComVisible(true)]
    public interface _clsSoldemexCoInfo
    {
        [DispId(1)]
        string CompanyName
        {
            [DispId(1)]
            get;
            [DispId(1)]
            set;
        }
        [DispId(2)]
        string ContactName
        {
            [DispId(2)]
            get;
            [DispId(2)]
            set;
        }
        [DispId(3)]
        string Addr1
        {
            [DispId(3)]
            get;
            [DispId(3)]
            set;
        }
        [DispId(4)]
        string Addr2
        {
            [DispId(4)]
            get;
            [DispId(4)]
            set;
        }
        [DispId(5)]
        string City
        {
            [DispId(5)]
            get;
            [DispId(5)]
            set;
        }
        [DispId(6)]
        string State
        {
            [DispId(6)]
            get;
            [DispId(6)]
            set;
        }
        [DispId(7)]
        string Zip
        {
            [DispId(7)]
            get;
            [DispId(7)]
            set;
        }
    }
}
}
