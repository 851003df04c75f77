/*
 * Bridges the catalog window to COM and .NET hosts. When the window raises RequestInventoryLookup,
 * the controller re-raises its own event of the same shape, and the ref quantity a subscriber
 * writes travels back to the window. The moFrmCatalog property keeps the subscription in step with
 * whichever window is assigned. The event add, the event remove and the window setter all lock on
 * the instance. IntegratorID is kept outside the instance in basMain, and a user32 SetWindowPos
 * import with its flag constants is declared for placing windows.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;
using SMStransferV3;

#pragma warning disable 1591

namespace ElvoZa
{
    [ComClass(), ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ElvoZa.clsSoldemexInterfaceController+__clsSoldemexInterfaceController")]
    public partial class clsSoldemexInterfaceController : clsSoldemexInterfaceController._clsSoldemexInterfaceController
    {

        /// <summary>
        /// Event declaration for clsSoldemexInterfaceController+RequestInventoryLookup
        /// </summary>
        public delegate void RequestInventoryLookupEventHandler(string xsLineCode, string xsPartNumber, ref string xsQuantity);
        /// <summary>
        /// This is the COM source interface named in ComSourceInterfaces. COM clients receive
        /// RequestInventoryLookup through DispId 1 on this dispatch interface.
        /// </summary>
        [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
        public interface __clsSoldemexInterfaceController
        {
            [DispId(1)]
            void RequestInventoryLookup(string xsLineCode, string xsPartNumber, ref string xsQuantity);
        }

        [ComVisible(true)]
        public new interface _clsSoldemexInterfaceController
        {
            [ComVisible(true)]
            [DispId(1)]
            void LaunchWebsite(SMSticket xoSMSticket = null, string xsVin = "");

            [ComVisible(true), DispId(2)]
            string IntegratorID { [DispId(2)] get; [DispId(2)] set; }
        }




        /// <summary>
        /// ExactSpelling binds to the export named exactly SetWindowPos, which takes no strings and
        /// so has no A or W variants. SetLastError lets Marshal.GetLastWin32Error report why a
        /// false return happened.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint uFlags);
        /// <summary>
        /// These are Win32 insert-after values: -1 lifts a window above all non-topmost windows,
        /// and -2 puts it back behind them. They must be wrapped as new IntPtr(...) for the
        /// hWndInsertAfter parameter.
        /// </summary>
        private const int HWND_TOPMOST = -1;
        private const int HWND_NOTOPMOST = -2;
        /// <summary>
        /// The flags combine with OR. SWP_NOSIZE | SWP_NOMOVE = 0x3 changes only the Z-order, and
        /// adding SWP_NOACTIVATE (0x13) does so without taking focus.
        /// </summary>
        private const int SWP_NOSIZE = 0x1;
        private const int SWP_NOMOVE = 0x2;
        private const int SWP_NOACTIVATE = 0x10;
        private const int SWP_SHOWWINDOW = 0x40;




        [AccessedThroughProperty("moFrmCatalog")]
        private frmCatalogWindow _moFrmCatalog;
        private frmCatalogWindow moFrmCatalog
        {
            [DebuggerNonUserCode()]
            get
            {
                return _moFrmCatalog;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // A newly built delegate still unsubscribes the old one, because delegate removal
                // matches on target instance and method. Unhooking before replacing stops a
                // previous window from calling back into this controller.
                frmCatalogWindow.RequestInventoryLookupEventHandler RequestInventoryLookupEventHandler = this.moFrmCatalog_RequestInventoryLookup;
                if (_moFrmCatalog != null)
                {
                    _moFrmCatalog.RequestInventoryLookup -= RequestInventoryLookupEventHandler;
                }

                _moFrmCatalog = value;
                if (_moFrmCatalog != null)
                {
                    _moFrmCatalog.RequestInventoryLookup += RequestInventoryLookupEventHandler;
                }
            }
        }

        /// <summary>
        /// These start as zero size at the origin until assigned.
        /// </summary>
        Size moSMSsize = new Size();
        Point moSMSloc = new Point();
        public clsSoldemexInterfaceController()
        {
        }

        private event RequestInventoryLookupEventHandler RequestInventoryLookupEvent;
        public event RequestInventoryLookupEventHandler RequestInventoryLookup
        {
            // Synchronized locks on this instance, so add and remove cannot interleave with each
            // other or with the moFrmCatalog setter.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                RequestInventoryLookupEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                RequestInventoryLookupEvent -= value;
            }
        }

        public string IntegratorID
        {
            get
            {
                // Stored in basMain.gsIntegratorID, not in a field of this object.
                return basMain.gsIntegratorID;
            }
            set
            {
                basMain.gsIntegratorID = value;
            }
        }

        private void moFrmCatalog_RequestInventoryLookup(string xsLineCode, string xsPartnumber, ref string xsQuantity)
        {
            // The local copy stops a subscriber removed on another thread from turning the
            // delegate null between the check and the call. With no subscriber, xsQuantity comes
            // back to the window unchanged.
            var handler = RequestInventoryLookupEvent;
            if (handler != null)
                handler.Invoke(xsLineCode, xsPartnumber, ref xsQuantity);
        }
    }
}
