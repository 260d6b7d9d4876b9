/*
 * Turns .NET event subscription into COM connection-point calls for the tablet events: each add_
 * method advises a new sink helper on the source object's connection point, and each remove_
 * method unadvises the matching sink. The constructor keeps only a weak reference to the source
 * object, and Init finds the connection point lazily on the first add after construction or after
 * the last sink was removed. All seven event pairs share the sink list and the connection point,
 * so a remove releases the connection point only when no sink for any event is left. Every add and
 * remove holds a Monitor lock on the provider for its whole body.
 */
namespace wgssSTU
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    sealed internal partial class ITabletEvents_EventProvider : ITabletEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak reference to the event source, set by the constructor, so that this provider alone
        /// does not keep the source object alive; Init reads its Target each time it runs.
        /// </summary>
        WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink helper per successful add, in the order added, for all event types together; it
        /// is null before the first Init and again after the last sink is removed.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the event interface; the add methods treat null as "not
        /// initialized" and call Init, and the remove methods set it back to null when the last
        /// sink goes.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Callers hold the lock and call this only while m_ConnectionPoint is null, so the lookup
        /// happens once per run of subscriptions.
        /// </summary>
        void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Identifies the outgoing event interface whose connection point is asked for; it must
            // match the interface the sink helper implements, or the source cannot deliver events
            // to the sinks.
            Guid guid = new Guid("{2000C72A-E338-477E-B359-D6D00006D29E}");

            IConnectionPointContainer connectionPointContainer = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;
            // FindConnectionPoint asks the COM container for the connection point of that
            // interface; if the source does not support it, the call fails and no state below is
            // set.
            connectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);

            m_ConnectionPoint = connectionPoint;

            // A fresh list replaces any earlier one, so sinks from an earlier run of
            // subscriptions, which were all removed already, are not carried over.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises its own sink, even for a handler that is already subscribed; adding
        /// the same handler twice creates two sinks, so it needs two removes before it stops
        /// receiving events.
        /// </summary>
        public void add_onGetReportException(wgssSTU.ITabletEvents_onGetReportExceptionEventHandler handler)
        {
            // Locks on the provider itself, like lock(this), so that adds and removes for all
            // events run one at a time against the shared list and connection point.
            System.Threading.Monitor.Enter(this);
            try 
            {
                if (null == m_ConnectionPoint)
                    Init();

                wgssSTU.ITabletEvents_SinkHelper eventSink = new wgssSTU.ITabletEvents_SinkHelper();

                int cookie = 0;
                // Advise registers the sink with the COM source and returns a cookie that Unadvise
                // later needs to cancel exactly this registration.
                m_ConnectionPoint.Advise(eventSink, out cookie);
    
                eventSink.m_dwCookie = cookie;
                eventSink.m_onGetReportExceptionDelegate = handler;
                // The sink is stored only after Advise succeeds; if Advise throws, nothing is
                // added and the finally block still releases the lock.
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Scans the sinks in the order they were added and removes only the first one whose
        /// onGetReportException delegate equals the handler; a handler that was never added leaves
        /// everything unchanged.
        /// </summary>
        public void remove_onGetReportException(wgssSTU.ITabletEvents_onGetReportExceptionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try 
            {
                // Before any add, or after the last sink was removed, the list is null, so a
                // remove then does nothing.
                if (null != m_aEventSinkHelpers)
                {
                    // The count is taken before any removal, so the check further down sees the
                    // list's size from before this sink was taken out.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        wgssSTU.ITabletEvents_SinkHelper eventSink = (wgssSTU.ITabletEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Each sink holds a delegate for one event only, so sinks for other events
                        // have null here and are skipped.
                        if (null != eventSink.m_onGetReportExceptionDelegate)
                        {
                            // Delegate equality compares the target and method (and the invocation
                            // list for multicast delegates), so a delegate newly created for the
                            // same method on the same object still matches.
                            if (eventSink.m_onGetReportExceptionDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Cancels this sink's registration with the cookie stored at add
                                // time, after which the source stops calling into it.
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                // Using the count from before removal, 1 means this sink was the
                                // only one; for example, with two sinks the count is 2, one sink
                                // stays and the connection point is kept.
                                if (1 >= count)
                                {
                                    // Releases the runtime callable wrapper of the connection
                                    // point and clears both fields, so the next add goes through
                                    // Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match: RemoveAt has shifted the later
                                // items down, so continuing with the old count would index past
                                // the end of the list.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_onGetReportException, but the new sink carries only the
        /// onUnhandledReportData delegate; each call advises a separate sink.
        /// </summary>
        public void add_onUnhandledReportData(wgssSTU.ITabletEvents_onUnhandledReportDataEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try 
            {
                if (null == m_ConnectionPoint)
                    Init();

                wgssSTU.ITabletEvents_SinkHelper eventSink = new wgssSTU.ITabletEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
    
                eventSink.m_dwCookie = cookie;
                eventSink.m_onUnhandledReportDataDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first sink whose onUnhandledReportData delegate equals the handler and
        /// unadvises it; the connection point is released only if that sink was the last in the
        /// shared list.
        /// </summary>
        public void remove_onUnhandledReportData(wgssSTU.ITabletEvents_onUnhandledReportDataEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try 
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        wgssSTU.ITabletEvents_SinkHelper eventSink = (wgssSTU.ITabletEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (null != eventSink.m_onUnhandledReportDataDelegate)
                        {
                            if (eventSink.m_onUnhandledReportDataDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);

                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                if (1 >= count)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an onPenData handler by advising a new sink that holds only this delegate and
        /// storing its cookie for the matching remove.
        /// </summary>
        public void add_onPenData(wgssSTU.ITabletEvents_onPenDataEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try 
            {
                if (null == m_ConnectionPoint)
                    Init();

                wgssSTU.ITabletEvents_SinkHelper eventSink = new wgssSTU.ITabletEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
    
                eventSink.m_dwCookie = cookie;
                eventSink.m_onPenDataDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removal for onPenData: first match only, then Unadvise with the stored cookie; the break
        /// is needed because RemoveAt shifts the list under the loop.
        /// </summary>
        public void remove_onPenData(wgssSTU.ITabletEvents_onPenDataEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try 
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        wgssSTU.ITabletEvents_SinkHelper eventSink = (wgssSTU.ITabletEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (null != eventSink.m_onPenDataDelegate)
                        {
                            if (eventSink.m_onPenDataDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);

                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                if (1 >= count)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an onPenDataOption handler through a new sink on the shared connection point,
        /// calling Init first if no connection point is held.
        /// </summary>
        public void add_onPenDataOption(wgssSTU.ITabletEvents_onPenDataOptionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try 
            {
                if (null == m_ConnectionPoint)
                    Init();

                wgssSTU.ITabletEvents_SinkHelper eventSink = new wgssSTU.ITabletEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);

                eventSink.m_dwCookie = cookie;
                eventSink.m_onPenDataOptionDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first onPenDataOption sink that matches the handler; sinks for other events
        /// are skipped because their delegate for this event is null.
        /// </summary>
        public void remove_onPenDataOption(wgssSTU.ITabletEvents_onPenDataOptionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try 
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        wgssSTU.ITabletEvents_SinkHelper eventSink = (wgssSTU.ITabletEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (null != eventSink.m_onPenDataOptionDelegate)
                        {
                            if (eventSink.m_onPenDataOptionDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);

                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                if (1 >= count)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an onPenDataEncrypted handler; as with the other adds, a duplicate handler
        /// gets a second sink and a second cookie.
        /// </summary>
        public void add_onPenDataEncrypted(wgssSTU.ITabletEvents_onPenDataEncryptedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try 
            {
                if (null == m_ConnectionPoint)
                    Init();

                wgssSTU.ITabletEvents_SinkHelper eventSink = new wgssSTU.ITabletEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
    
                eventSink.m_dwCookie = cookie;
                eventSink.m_onPenDataEncryptedDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first onPenDataEncrypted sink that matches; if it was the only sink of any
        /// kind, the connection point is released and cleared.
        /// </summary>
        public void remove_onPenDataEncrypted(wgssSTU.ITabletEvents_onPenDataEncryptedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try 
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        wgssSTU.ITabletEvents_SinkHelper eventSink = (wgssSTU.ITabletEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (null != eventSink.m_onPenDataEncryptedDelegate)
                        {
                            if (eventSink.m_onPenDataEncryptedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);

                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                if (1 >= count)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an onPenDataEncryptedOption handler by advising a new sink and keeping it in
        /// the shared list with its cookie.
        /// </summary>
        public void add_onPenDataEncryptedOption(wgssSTU.ITabletEvents_onPenDataEncryptedOptionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try 
            {
                if (null == m_ConnectionPoint)
                    Init();

                wgssSTU.ITabletEvents_SinkHelper eventSink = new wgssSTU.ITabletEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
    
                eventSink.m_dwCookie = cookie;
                eventSink.m_onPenDataEncryptedOptionDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching onPenDataEncryptedOption sink; with no subscriptions (null
        /// list) or no match it returns without change.
        /// </summary>
        public void remove_onPenDataEncryptedOption(wgssSTU.ITabletEvents_onPenDataEncryptedOptionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try 
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        wgssSTU.ITabletEvents_SinkHelper eventSink = (wgssSTU.ITabletEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (null != eventSink.m_onPenDataEncryptedOptionDelegate)
                        {
                            if (eventSink.m_onPenDataEncryptedOptionDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);

                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                if (1 >= count)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an onDevicePublicKey handler, following the same lock, lazy Init, Advise and
        /// store steps as the other adds.
        /// </summary>
        public void add_onDevicePublicKey(wgssSTU.ITabletEvents_onDevicePublicKeyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try 
            {
                if (null == m_ConnectionPoint)
                    Init();

                wgssSTU.ITabletEvents_SinkHelper eventSink = new wgssSTU.ITabletEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);

                eventSink.m_dwCookie = cookie;
                eventSink.m_onDevicePublicKeyDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first onDevicePublicKey sink equal to the handler, unadvises it and, if it
        /// was the last sink, releases the connection point so that a later add looks it up again.
        /// </summary>
        public void remove_onDevicePublicKey(wgssSTU.ITabletEvents_onDevicePublicKeyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try 
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        wgssSTU.ITabletEvents_SinkHelper eventSink = (wgssSTU.ITabletEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (null != eventSink.m_onDevicePublicKeyDelegate)
                        {
                            if (eventSink.m_onDevicePublicKeyDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);

                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                if (1 >= count)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the source; no connection point is looked up until the first add.
        /// </summary>
        public ITabletEvents_EventProvider(object ObjectWithEvents)
        {
            // The explicit cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer, so a source without connection points fails here rather
            // than at the first add.
            IConnectionPointContainer cpc = (IConnectionPointContainer)ObjectWithEvents;
            // A short weak reference (trackResurrection false) stops tracking the target once it
            // is finalized.
            m_wkConnectionPointContainer = new WeakReference(cpc, false);
        }

         /// <summary>
         /// Runs Finalize through reflection, then suppresses the finalizer so the same cleanup does
         /// not run a second time.
         /// </summary>
         public void Dispose()
        {
            // Finalize is protected, so it is reached through reflection with Instance and
            // NonPublic; invoking the virtual Object.Finalize this way dispatches to the most
            // derived override on this object.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
