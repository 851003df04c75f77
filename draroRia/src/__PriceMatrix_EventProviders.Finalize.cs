using System;
using System.Runtime.InteropServices;
namespace draroRia
{
    internal sealed partial class __PriceMatrixCol_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still connected and releases the connection
        /// point.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (__PriceMatrixCol_SinkHelper sinkHelper in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class __PriceMatrixCost_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still connected and releases the connection
        /// point.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (__PriceMatrixCost_SinkHelper sinkHelper in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
