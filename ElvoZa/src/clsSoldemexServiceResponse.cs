/*
 * Reports the outcome of a service call as a result code, a readable description and a ServiceCall
 * string, exposed to COM through DispIds 1 to 3. Setting ResultCode also fills Description with a
 * fixed text for each clsSoldemexAccountSettings.SoldemexErrCode value, so the two normally move
 * together. Code that wants its own text must set Description after ResultCode.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using draroRia;
using SMStransferV3;

#pragma warning disable 1591

namespace ElvoZa
{
    [Serializable]
    [ComClass(), ClassInterface(ClassInterfaceType.None)]
    public class clsSoldemexServiceResponse : clsSoldemexServiceResponse._clsSoldemexServiceResponse
    {

        [ComVisible(true)]
        public new interface _clsSoldemexServiceResponse
        {
            [ComVisible(true)]
            [DispId(1)]
            int ResultCode
            {
                [DispId(1)]
                get;
                [DispId(1)]
                set;
            }

            [ComVisible(true)]
            [DispId(2)]
            string Description
            {
                [DispId(2)]
                get;
                [DispId(2)]
                set;
            }

            [ComVisible(true)]
            [DispId(3)]
            string ServiceCall
            {
                [DispId(3)]
                get;
                [DispId(3)]
                set;
            }
        }

        int miCode;
        string msDescription;
        string msServiceCall;
        /// <summary>
        /// A new instance has ResultCode 0 but Description null, because only the ResultCode setter
        /// fills Description.
        /// </summary>
        [DebuggerNonUserCode()]
        public clsSoldemexServiceResponse()
        {
        }
        /// <summary>
        /// Each assignment overwrites Description, even one set by hand earlier. For example,
        /// assigning (int)SoldemexErrCode.necInvalidStoreId gives "Invalid TAMS Store ID".
        /// </summary>
        public int ResultCode
        {
            get
            {
                return miCode;
            }
            set
            {
                miCode = value;
                // The cases compare against the enum cast to int, so the stored value is the raw
                // number and anything not listed falls to the default.
                switch (miCode)
                {
                    case (int)clsSoldemexAccountSettings.SoldemexErrCode.necNone:
                        {
                            Description = "None";
                            break;
                        }
                    case (int)clsSoldemexAccountSettings.SoldemexErrCode.necUnknown:
                        {
                            Description = "Unknown Error";
                            break;
                        }
                    case (int)clsSoldemexAccountSettings.SoldemexErrCode.necInvalidUID:
                        {
                            Description = "Invalid IxleRia UID";
                            break;
                        }
                    case (int)clsSoldemexAccountSettings.SoldemexErrCode.necInvalidStoreId:
                        {
                            Description = "Invalid TAMS Store ID";
                            break;
                        }
                    case (int)clsSoldemexAccountSettings.SoldemexErrCode.necStoreLoginError:
                        {
                            Description = "Error Logging Into Store";
                            break;
                        }

                    // Any number with no case here, including values the enum does not define,
                    // yields "Undefined Error Code", while ResultCode keeps the raw number.
                    default:
                        {
                            Description = "Undefined Error Code";
                            break;
                        }
                }

            }
        }
        public string Description
        {
            get
            {
                return msDescription;
            }
            set
            {
                msDescription = value;
            }
        }
        /// <summary>
        /// A plain stored string with no link to the code or description.
        /// </summary>
        public string ServiceCall
        {
            get
            {
                return msServiceCall;
            }
            set
            {
                msServiceCall = value;
            }
        }
    }
}
