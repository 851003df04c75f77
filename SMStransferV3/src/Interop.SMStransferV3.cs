/*
 * Connects .NET delegates to the events of a COM object through the standard connection-point
 * protocol. The constructor keeps the object's connection-point container, and the first add_ call
 * runs Init to look up one connection point and create the list of sink helpers that all twenty
 * add_/remove_ pairs share. Each add_ call advises a new sink helper that holds just one delegate.
 * Each remove_ call finds the first helper whose delegate for that event equals the argument,
 * unadvises it by its cookie, and, if it was the only helper left, releases the connection point
 * so the next add_ starts over. Every add_ and remove_ runs under a lock on the provider itself,
 * so the list, the connection point and the cookies change together.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace SMStransferV3
{
    /// <summary>
    /// Implements __SMSticket_Event with explicit add_/remove_ methods instead of field-backed
    /// events, because a subscription here means registering a sink with the COM source rather than
    /// only combining delegates. IDisposable lets a caller tear the provider down through Dispose.
    /// </summary>
    internal sealed class __SMSticket_EventProvider : __SMSticket_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared; Init asks it for the connection point
        /// each time the provider goes from no subscribers to one.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one __SMSticket_SinkHelper per live subscription, in the order they were added; it
        /// is null before the first Init and again after the last helper is removed, which is why
        /// every remove_ method checks it for null first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The single connection point that every sink helper is advised on, whatever event its
        /// delegate is for; null means no subscription is active and Init must run before the next
        /// Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Lazily prepares the shared state: it finds the connection point for the event interface
        /// identified by the GUID below and starts an empty helper list. It is only called from the
        /// add_ methods, inside their lock, and only while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The GUID names the outgoing event interface whose connection point is requested; it
            // must match the interface that __SMSticket_SinkHelper implements, or Advise will not
            // accept the helper.
            Guid tmp = new Guid(new byte[] { 0x7b, 0x8b, 0xfd, 0x50, 0xb9, 0xce, 0x46, 0x47, 0xbb, 0x95, 0x8f, 0x65, 0x28, 0xa1, 0xc0, 0x8d });
            // The ComTypes signature returns void, so a failed lookup raises an exception. In that
            // case m_ConnectionPoint stays null and the list is not replaced, and a later add_
            // will try Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            // A fresh list replaces the null left by the last remove_, so no stale helpers or
            // cookies survive a full unsubscribe-and-resubscribe cycle.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one TicketStarted handler. Every call advises its own helper, so adding the
        /// same delegate twice gives two helpers and two cookies, and the handler then needs two
        /// remove_ calls to be fully unsubscribed.
        /// </summary>
        public void add_TicketStarted(__SMSticket_TicketStartedEventHandler value)
        {
            // Locking on this serializes every add_ and remove_ across all twenty events, since
            // they share one list and one connection point.
            lock (this)
            {
                // The connection point is null on the first subscription and again after the last
                // one was removed; both cases need Init to rebuild it and the list.
                if (m_ConnectionPoint == null) { Init(); }
                // A separate helper per handler lets each subscription be unadvised by its own
                // cookie without disturbing the others.
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the COM source and returns the cookie that identifies
                // this one registration; if it throws, the helper is never added to the list.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept on the helper because the matching remove_ must pass it to
                // Unadvise.
                helper.m_dwCookie = cookie;
                // Only this one delegate field is set on the helper; its other event fields stay
                // null, so the remove_ methods for other events skip it.
                helper.m_TicketStartedDelegate = value;
                // The helper is added to the list only after Advise succeeded, so every entry has
                // a valid cookie.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes the first TicketStarted helper whose delegate equals value. Delegate
        /// equality means the same target and method, so a new delegate made from the same method
        /// still matches. If nothing matches, or nothing was ever added, the call changes nothing.
        /// </summary>
        public void remove_TicketStarted(__SMSticket_TicketStartedEventHandler value)
        {
            lock (this)
            {
                // The list is null before the first add_ and after the last remove_, so removing
                // then is a silent no-op.
                if (m_aEventSinkHelpers == null) { return; }
                // count is read before any removal and is not updated afterwards; the release test
                // below relies on it meaning how many helpers existed when the call began.
                int count = m_aEventSinkHelpers.Count;
                // The do/while runs at least once, so this guard keeps it from reading index 0 of
                // an empty list.
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers for other events have null in this field, so the null check
                        // skips them before Equals is reached.
                        if (pSink.m_TicketStartedDelegate != null && pSink.m_TicketStartedDelegate.Equals(value))
                        {
                            // The helper is removed from the list before Unadvise is called; the
                            // loop then breaks, so the shifted indices are never walked.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise with this helper's cookie stops the source from calling
                            // this subscription, while the other helpers stay advised.
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            // Example: with two helpers, count is 2, so removing one keeps the
                            // connection point for the helper that remains. With only one, count
                            // is 1 and the code falls through to release everything.
                            if (count > 1) { break; }
                            // Releasing the runtime callable wrapper drops this provider's
                            // reference to the COM connection point once no sink is advised on it.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Nulling both fields returns the provider to its never-subscribed
                            // state, which the next add_ detects through m_ConnectionPoint and the
                            // next remove_ detects through m_aEventSinkHelpers.
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        // Only reached when the helper did not match; a match always leaves the
                        // loop through a break.
                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes a TicketSave handler with the same steps as the other add_ methods: lazy
        /// Init, a new helper, Advise, then store the cookie and the delegate.
        /// </summary>
        public void add_TicketSave(__SMSticket_TicketSaveEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This helper carries only m_TicketSaveDelegate, so only remove_TicketSave can
                // find it.
                helper.m_TicketSaveDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes at most one TicketSave subscription per call, the earliest one added that
        /// matches.
        /// </summary>
        public void remove_TicketSave(__SMSticket_TicketSaveEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_TicketSaveDelegate != null && pSink.m_TicketSaveDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            // Count here includes helpers for every event, so a remaining
                            // subscriber to any other event keeps the connection point alive.
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes a TicketCancel handler; the first add_ for any event pays for Init, and later
        /// ones reuse the same connection point.
        /// </summary>
        public void add_TicketCancel(__SMSticket_TicketCancelEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_TicketCancelDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one TicketCancel handler. A value that was never added runs the loop over
        /// every helper and leaves all state untouched.
        /// </summary>
        public void remove_TicketCancel(__SMSticket_TicketCancelEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_TicketCancelDelegate != null && pSink.m_TicketCancelDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OrderStarted handler through its own helper and cookie.
        /// </summary>
        public void add_OrderStarted(__SMSticket_OrderStartedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OrderStartedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes the earliest matching OrderStarted helper. Example: with three helpers of
        /// which the second matches, i reaches 1, that helper is removed and unadvised, and since
        /// count is 3 the connection point stays.
        /// </summary>
        public void remove_OrderStarted(__SMSticket_OrderStartedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_OrderStartedDelegate != null && pSink.m_OrderStartedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OrderSave handler; the helper is appended, so the remove_ search finds
        /// older duplicates first.
        /// </summary>
        public void add_OrderSave(__SMSticket_OrderSaveEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OrderSaveDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one OrderSave handler, releasing the connection point only if that helper
        /// was the last one of any kind.
        /// </summary>
        public void remove_OrderSave(__SMSticket_OrderSaveEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_OrderSaveDelegate != null && pSink.m_OrderSaveDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OrderCancel handler; its cookie is stored on the new helper for the later
        /// Unadvise.
        /// </summary>
        public void add_OrderCancel(__SMSticket_OrderCancelEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OrderCancelDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one OrderCancel handler by delegate equality and cookie.
        /// </summary>
        public void remove_OrderCancel(__SMSticket_OrderCancelEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_OrderCancelDelegate != null && pSink.m_OrderCancelDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes an ItemRemoved handler under the shared lock.
        /// </summary>
        public void add_ItemRemoved(__SMSticket_ItemRemovedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ItemRemovedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes the first matching ItemRemoved helper; the other helpers keep their
        /// registrations.
        /// </summary>
        public void remove_ItemRemoved(__SMSticket_ItemRemovedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_ItemRemovedDelegate != null && pSink.m_ItemRemovedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes a CheckOther handler; the helper's other event fields stay null.
        /// </summary>
        public void add_CheckOther(__SMSticket_CheckOtherEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_CheckOtherDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one CheckOther handler; a null value matches nothing, because the field
        /// check requires a non-null delegate and Equals then compares it with null.
        /// </summary>
        public void remove_CheckOther(__SMSticket_CheckOtherEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_CheckOtherDelegate != null && pSink.m_CheckOtherDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes a CheckInventory handler with its own Advise registration.
        /// </summary>
        public void add_CheckInventory(__SMSticket_CheckInventoryEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_CheckInventoryDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one CheckInventory handler, resetting the provider when it was the only
        /// helper.
        /// </summary>
        public void remove_CheckInventory(__SMSticket_CheckInventoryEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_CheckInventoryDelegate != null && pSink.m_CheckInventoryDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes a SendMessage handler on the shared connection point.
        /// </summary>
        public void add_SendMessage(__SMSticket_SendMessageEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SendMessageDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes the earliest matching SendMessage helper and unadvises its cookie.
        /// </summary>
        public void remove_SendMessage(__SMSticket_SendMessageEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_SendMessageDelegate != null && pSink.m_SendMessageDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OrderV2Started handler; the same connection point serves these events as
        /// the earlier order events.
        /// </summary>
        public void add_OrderV2Started(__SMSticket_OrderV2StartedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OrderV2StartedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one OrderV2Started handler, matching on m_OrderV2StartedDelegate only.
        /// </summary>
        public void remove_OrderV2Started(__SMSticket_OrderV2StartedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_OrderV2StartedDelegate != null && pSink.m_OrderV2StartedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OrderV2Save handler through a new helper.
        /// </summary>
        public void add_OrderV2Save(__SMSticket_OrderV2SaveEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OrderV2SaveDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one OrderV2Save handler by the same search-remove-unadvise sequence.
        /// </summary>
        public void remove_OrderV2Save(__SMSticket_OrderV2SaveEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_OrderV2SaveDelegate != null && pSink.m_OrderV2SaveDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OrderV2Cancel handler, running Init first if nothing is subscribed.
        /// </summary>
        public void add_OrderV2Cancel(__SMSticket_OrderV2CancelEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OrderV2CancelDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one OrderV2Cancel handler; after the last helper goes, both shared fields
        /// are null again.
        /// </summary>
        public void remove_OrderV2Cancel(__SMSticket_OrderV2CancelEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_OrderV2CancelDelegate != null && pSink.m_OrderV2CancelDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes a RequestStarted handler and keeps the cookie Advise returns.
        /// </summary>
        public void add_RequestStarted(__SMSticket_RequestStartedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RequestStartedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes the earliest matching RequestStarted helper.
        /// </summary>
        public void remove_RequestStarted(__SMSticket_RequestStartedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_RequestStartedDelegate != null && pSink.m_RequestStartedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes a RequestSave handler with its own helper.
        /// </summary>
        public void add_RequestSave(__SMSticket_RequestSaveEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RequestSaveDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one RequestSave handler, keeping the connection point while other helpers
        /// remain.
        /// </summary>
        public void remove_RequestSave(__SMSticket_RequestSaveEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_RequestSaveDelegate != null && pSink.m_RequestSaveDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes a RequestCancel handler under the lock shared with all other subscriptions.
        /// </summary>
        public void add_RequestCancel(__SMSticket_RequestCancelEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RequestCancelDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one RequestCancel handler by delegate equality.
        /// </summary>
        public void remove_RequestCancel(__SMSticket_RequestCancelEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_RequestCancelDelegate != null && pSink.m_RequestCancelDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes a RequestUpdate handler through a fresh Advise.
        /// </summary>
        public void add_RequestUpdate(__SMSticket_RequestUpdateEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RequestUpdateDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one RequestUpdate handler and unadvises the cookie saved when it was added.
        /// </summary>
        public void remove_RequestUpdate(__SMSticket_RequestUpdateEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_RequestUpdateDelegate != null && pSink.m_RequestUpdateDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes a RequestDone handler; each added handler adds one entry to the list.
        /// </summary>
        public void add_RequestDone(__SMSticket_RequestDoneEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RequestDoneDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one RequestDone handler, releasing the COM connection point if the list
        /// held only that helper.
        /// </summary>
        public void remove_RequestDone(__SMSticket_RequestDoneEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_RequestDoneDelegate != null && pSink.m_RequestDoneDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes an AppObjectStarted handler on the shared connection point.
        /// </summary>
        public void add_AppObjectStarted(__SMSticket_AppObjectStartedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AppObjectStartedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes the earliest matching AppObjectStarted helper.
        /// </summary>
        public void remove_AppObjectStarted(__SMSticket_AppObjectStartedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_AppObjectStartedDelegate != null && pSink.m_AppObjectStartedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Subscribes an AppObjectClosing handler through a new helper and cookie.
        /// </summary>
        public void add_AppObjectClosing(__SMSticket_AppObjectClosingEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) { Init(); }
                __SMSticket_SinkHelper helper = new __SMSticket_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AppObjectClosingDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one AppObjectClosing handler, following the same reset rule as every other
        /// remove_.
        /// </summary>
        public void remove_AppObjectClosing(__SMSticket_AppObjectClosingEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) { return; }
                int count = m_aEventSinkHelpers.Count;
                int i = 0; if (0 < count)
                {
                    do
                    {
                        var pSink = (__SMSticket_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_AppObjectClosingDelegate != null && pSink.m_AppObjectClosingDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if (count > 1) { break; }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }

                        i = i + 1;
                    }
                    while (i < count);
                }
            }
        }

        /// <summary>
        /// Stores the container only; no connection point is looked up and no sink is advised until
        /// the first add_ call.
        /// </summary>
        public __SMSticket_EventProvider(object pContainer)
        {
            // The cast throws InvalidCastException if pContainer does not expose
            // IConnectionPointContainer, so a wrong object fails here rather than at the first
            // subscription.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }


        /// <summary>
        /// Runs the finalization logic immediately and then stops the runtime from running it again
        /// later.
        /// </summary>
        public void Dispose()
        {
            // Finalize is protected, so it is found with NonPublic | Instance and invoked through
            // reflection with no arguments.
            GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Without SuppressFinalize, the garbage collector would call Finalize a second time on
            // this object.
            GC.SuppressFinalize(this);
        }
    }
}
