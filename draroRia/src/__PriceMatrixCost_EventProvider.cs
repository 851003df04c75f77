/*
 * Connects .NET delegates to the Updated event of a COM object by way of its connection point. The
 * constructor keeps the object as a connection-point container. Connection setup is lazy: the
 * first add_Updated finds the connection point and starts a sink list. Every add advises a fresh
 * sink helper carrying the handler and its cookie. Each remove_Updated unadvises one matching
 * sink, and after the last sink it releases the connection point so that the next add sets
 * everything up again. Both accessors lock the instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace draroRia
{
    internal sealed partial class __PriceMatrixCost_EventProvider : __PriceMatrixCost_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers in add order, one per add; null until the first add and again once the last
        /// sink is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Identifies the event interface whose connection point is fetched; a throwing lookup
            // leaves both fields null, so a later add retries Init.
            Guid _Guid = new Guid(0xA17A72F1, 0xDFAE, 0x4FEC, 0x87, 0x38, 0xD1, 0xCD, 0xC4, 0x15, 0xDB, 0xD0);
            m_ConnectionPointContainer.FindConnectionPoint(ref _Guid, out connectionPoint);
            m_ConnectionPoint = (IConnectionPoint)connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_Updated(__PriceMatrixCost_UpdatedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __PriceMatrixCost_SinkHelper sinkHelper = new __PriceMatrixCost_SinkHelper();
                int cookie = 0;
                // The cookie returned by Advise identifies this connection for Unadvise; if Advise
                // throws, the sink is never added to the list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_UpdatedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_Updated(__PriceMatrixCost_UpdatedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                // This is the count before removal: with three sinks nothing is released, but with
                // exactly one, the connection point is released and both fields are set to null.
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    __PriceMatrixCost_SinkHelper sinkHelper = (__PriceMatrixCost_SinkHelper)m_aEventSinkHelpers[i];
                    // Sinks are compared by delegate equality, and only the first matching sink is
                    // removed per call.
                    if (sinkHelper.m_UpdatedDelegate != null && sinkHelper.m_UpdatedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        public __PriceMatrixCost_EventProvider(object _ConnectionPointContainer)
        {
            // The cast requires the object to expose IConnectionPointContainer and throws
            // otherwise.
            m_ConnectionPointContainer = (IConnectionPointContainer)_ConnectionPointContainer;
        }

        /// <summary>
        /// Calls Finalize itself, then suppresses the runtime's own finalization of this object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
