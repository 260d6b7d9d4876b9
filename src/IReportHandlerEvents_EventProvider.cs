/*
 * Connects .NET event handlers to a COM object's report-handler events through the standard COM
 * connection-point mechanism. IReportHandlerEvents_EventProvider keeps a weak reference to the
 * source object's connection-point container and looks up the event connection point the first
 * time a handler is added. Each add_ method creates its own sink helper, registers it with Advise,
 * and keeps it in a list together with the cookie Advise returned. The matching remove_ method
 * finds the sink holding an equal delegate, calls Unadvise with its cookie, and releases the
 * connection point once no sinks are left. ITabletEvents2_SinkHelper is a separate sink class: it
 * forwards each ITabletEvents2 callback to whichever delegate field has been set.
 */
#pragma warning disable 1591

namespace wgssSTU
{
    /// <summary>
    /// Sink object for the ITabletEvents2 callbacks: each interface method forwards its argument to
    /// the matching public delegate field, and does nothing when that field is null.
    /// ClassInterfaceType.None means COM reaches the object only through the interfaces it
    /// implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ITabletEvents2_SinkHelper : wgssSTU.ITabletEvents2
    {
        /// <summary>
        /// Holds the cookie that identifies this sink's registration with a connection point; it
        /// stays 0 until whoever registers the sink stores the value Advise returned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// One delegate slot per callback; any slot left null makes its callback a silent no-op, so
        /// one sink instance can serve a single event or several.
        /// </summary>
        public ITabletEvents2_onGetReportExceptionEventHandler m_onGetReportExceptionDelegate;
        public ITabletEvents2_onUnhandledReportDataEventHandler m_onUnhandledReportDataDelegate;
        public ITabletEvents2_onPenDataEventHandler m_onPenDataDelegate;
        public ITabletEvents2_onPenDataOptionEventHandler m_onPenDataOptionDelegate;
        public ITabletEvents2_onPenDataEncryptedEventHandler m_onPenDataEncryptedDelegate;
        public ITabletEvents2_onPenDataEncryptedOptionEventHandler m_onPenDataEncryptedOptionDelegate;
        public ITabletEvents2_onDevicePublicKeyEventHandler m_onDevicePublicKeyDelegate;
        public ITabletEvents2_onPenDataTimeCountSequenceEventHandler m_onPenDataTimeCountSequenceDelegate;
        public ITabletEvents2_onPenDataTimeCountSequenceEncryptedEventHandler m_onPenDataTimeCountSequenceEncryptedDelegate;
        public ITabletEvents2_onEncryptionStatusEventHandler m_onEncryptionStatusDelegate;

        /// <summary>
        /// Internal, so only code in this assembly can create sinks; every delegate starts null and
        /// the cookie starts at 0 until the registering code fills them in.
        /// </summary>
        internal ITabletEvents2_SinkHelper()
        {
            m_dwCookie = 0;
            m_onGetReportExceptionDelegate = null;
            m_onUnhandledReportDataDelegate = null;
            m_onPenDataDelegate = null;
            m_onPenDataOptionDelegate = null;
            m_onPenDataEncryptedDelegate = null;
            m_onPenDataEncryptedOptionDelegate = null;
            m_onDevicePublicKeyDelegate = null;
            m_onPenDataTimeCountSequenceDelegate = null;
            m_onPenDataTimeCountSequenceEncryptedDelegate = null;
            m_onEncryptionStatusDelegate = null;
        }

        public void onGetReportException(ITabletEventsException eventsException)
        {
            // The null check is what lets an event with no subscriber be ignored instead of
            // throwing NullReferenceException.
            if (m_onGetReportExceptionDelegate != null) { m_onGetReportExceptionDelegate(eventsException); }
        }

        public void onUnhandledReportData(System.Array reportData)
        {
            // reportData is passed by ref to the handler, but only the local parameter is passed,
            // so if the handler assigns a new array, the COM caller never sees it.
            if (m_onUnhandledReportDataDelegate != null) { m_onUnhandledReportDataDelegate(ref reportData); }
        }

        public void onPenData(IPenData penData)
        {
            if (m_onPenDataDelegate != null) { m_onPenDataDelegate(penData); }
        }

        public void onPenDataOption(IPenDataOption penDataOption)
        {
            if (m_onPenDataOptionDelegate != null) { m_onPenDataOptionDelegate(penDataOption); }
        }

        public void onPenDataEncrypted(IPenDataEncrypted penDataEncrypted)
        {
            if (m_onPenDataEncryptedDelegate != null) { m_onPenDataEncryptedDelegate(penDataEncrypted); }
        }

        public void onPenDataEncryptedOption(IPenDataEncryptedOption penDataEncryptedOption)
        {
            if (m_onPenDataEncryptedOptionDelegate != null) { m_onPenDataEncryptedOptionDelegate(penDataEncryptedOption); }
        }

        public void onDevicePublicKey(System.Array encryptedData)
        {
            // As with the unhandled report data, any array the handler assigns to encryptedData
            // stays inside this method and is dropped when it returns.
            if (m_onDevicePublicKeyDelegate != null) { m_onDevicePublicKeyDelegate(ref encryptedData); }
        }

        public void onPenDataTimeCountSequence(IPenDataTimeCountSequence timeCountData)
        {
            if (m_onPenDataTimeCountSequenceDelegate != null) { m_onPenDataTimeCountSequenceDelegate(timeCountData); }
        }

        public void onPenDataTimeCountSequenceEncrypted(IPenDataTimeCountSequenceEncrypted timeCountDataEncrypted)
        {
            if (m_onPenDataTimeCountSequenceEncryptedDelegate != null) { m_onPenDataTimeCountSequenceEncryptedDelegate(timeCountDataEncrypted); }
        }

        public void onEncryptionStatus(IEncryptionStatus encryptionStatus)
        {
            if (m_onEncryptionStatusDelegate != null) { m_onEncryptionStatusDelegate(encryptionStatus); }
        }
    }

    internal sealed partial class IReportHandlerEvents_EventProvider : wgssSTU.IReportHandlerEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Weak, so the provider does not keep the COM source object alive; Init dereferences it,
        /// and if the target has already been collected, Target is null and the FindConnectionPoint
        /// call throws NullReferenceException.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sink helpers currently advised, in the order they were added; null both before the first
        /// Init and after the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Non-null exactly while at least one sink is registered; the add_ methods test it to
        /// decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty sink list;
        /// both fields are set together so that add_ can rely on them after the null check.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
            // The IID is built from a fixed 16-byte array and passed by ref, as
            // FindConnectionPoint requires; it must match the outgoing interface the source object
            // exposes, or no connection point is found.
            System.Guid IID_IReportHandlerEvents = new System.Guid(new System.Byte[] { 0x65, 0x4D, 0x00, 0x20, 0x91, 0xE2, 0x63, 0x4B, 0x80, 0x62, 0x7E, 0x99, 0xEB, 0xD2, 0x1B, 0xDF });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID_IReportHandlerEvents, out pICP);
            m_ConnectionPoint = pICP;
            // A fresh list is created on every Init, which only runs when the connection point was
            // null, so no live sinks are ever dropped here.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a new sink even if the same handler is already registered, so adding
        /// one handler twice produces two sinks and two callbacks per event.
        /// </summary>
        public void add_onPenData(wgssSTU.IReportHandlerEvents_onPenDataEventHandler handler)
        {
            // Locking on this makes the add and remove methods mutually exclusive, so the
            // connection point and the sink list are always changed together.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy setup: the connection point is looked up only when the first handler is
                // added, and again after a removal has released it.
                if (m_ConnectionPoint == null) { Init(); }
                wgssSTU.IReportHandlerEvents_SinkHelper sinkHelper = new wgssSTU.IReportHandlerEvents_SinkHelper();
                System.Int32 dwCookie = 0;
                // Advise registers the sink with the COM source and returns the cookie; if it
                // throws, the finally block still releases the lock and the sink is never added to
                // the list.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // The handler is stored only after Advise returns, so an event raised in between
                // finds a null delegate and is skipped.
                sinkHelper.m_onPenDataDelegate = handler;
                // The list keeps the sink reachable and keeps its cookie, which remove_onPenData
                // needs for Unadvise.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
 
        /// <summary>
        /// Removes only the first sink whose stored delegate equals the handler; a handler added
        /// twice needs two removals.
        /// </summary>
        public void remove_onPenData(wgssSTU.IReportHandlerEvents_onPenDataEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing has been added since the last full teardown, so
                // removing is a no-op.
                if (m_aEventSinkHelpers == null) { return; }
                // The count is read before anything is removed; the teardown check below depends
                // on this value from before the removal.
                System.Int32 numSinkHelpers = m_aEventSinkHelpers.Count;
                System.Int32 index = 0;
                while (index < numSinkHelpers)
                {
                    wgssSTU.IReportHandlerEvents_SinkHelper sinkHelper = ((wgssSTU.IReportHandlerEvents_SinkHelper)m_aEventSinkHelpers[index]);
                    // Delegate.Equals compares the target object and the method, so a new delegate
                    // wrapping the same method on the same instance still matches.
                    if ((sinkHelper.m_onPenDataDelegate != null) && (sinkHelper.m_onPenDataDelegate.Equals(handler)))
                    {
                        // The sink is taken out of the list before Unadvise; if Unadvise throws,
                        // the sink is already gone from the list.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Example: with 3 sinks before removal, 2 remain, so the connection point
                        // stays; with exactly 1, the list is now empty and the code falls through
                        // to the teardown.
                        if (numSinkHelpers > 1) { break; }
                        // Releasing the runtime callable wrapper right away, instead of waiting
                        // for garbage collection, frees the COM connection point as soon as the
                        // last sink is gone.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        // Clearing both fields returns the provider to its starting state, so the
                        // next add_ calls Init again.
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index++;
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Same advise pattern as add_onPenData; only the delegate slot filled on the new sink
        /// differs.
        /// </summary>
        public void add_onPenDataOption(wgssSTU.IReportHandlerEvents_onPenDataOptionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) { Init(); }
                wgssSTU.IReportHandlerEvents_SinkHelper sinkHelper = new wgssSTU.IReportHandlerEvents_SinkHelper();
                System.Int32 dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_onPenDataOptionDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
 
        /// <summary>
        /// Matches on the pen-data-option delegate slot, so sinks created by other add_ methods are
        /// never removed here even if they hold the same target.
        /// </summary>
        public void remove_onPenDataOption(wgssSTU.IReportHandlerEvents_onPenDataOptionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null) { return; }
                System.Int32 numSinkHelpers = m_aEventSinkHelpers.Count;
                System.Int32 index = 0;
                while (index < numSinkHelpers)
                {
                    wgssSTU.IReportHandlerEvents_SinkHelper sinkHelper = ((wgssSTU.IReportHandlerEvents_SinkHelper)m_aEventSinkHelpers[index]);
                    if ((sinkHelper.m_onPenDataOptionDelegate != null) && (sinkHelper.m_onPenDataOptionDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (numSinkHelpers > 1) { break; }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index++;
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
 
        /// <summary>
        /// Same advise pattern, filling the encrypted pen-data delegate slot of a new sink.
        /// </summary>
        public void add_onPenDataEncrypted(wgssSTU.IReportHandlerEvents_onPenDataEncryptedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) { Init(); }
                wgssSTU.IReportHandlerEvents_SinkHelper sinkHelper = new wgssSTU.IReportHandlerEvents_SinkHelper();
                System.Int32 dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_onPenDataEncryptedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
 
        /// <summary>
        /// Matches only on the encrypted pen-data slot; tearing down the connection point still
        /// depends on the total number of sinks of every kind, not just this kind.
        /// </summary>
        public void remove_onPenDataEncrypted(wgssSTU.IReportHandlerEvents_onPenDataEncryptedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null) { return; }
                System.Int32 numSinkHelpers = m_aEventSinkHelpers.Count;
                System.Int32 index = 0;
                while (index < numSinkHelpers)
                {
                    wgssSTU.IReportHandlerEvents_SinkHelper sinkHelper = ((wgssSTU.IReportHandlerEvents_SinkHelper)m_aEventSinkHelpers[index]);
                    if ((sinkHelper.m_onPenDataEncryptedDelegate != null) && (sinkHelper.m_onPenDataEncryptedDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (numSinkHelpers > 1) { break; }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index++;
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
 
        /// <summary>
        /// Same advise pattern, filling the encrypted pen-data-option delegate slot.
        /// </summary>
        public void add_onPenDataEncryptedOption(wgssSTU.IReportHandlerEvents_onPenDataEncryptedOptionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) { Init(); }
                wgssSTU.IReportHandlerEvents_SinkHelper sinkHelper = new wgssSTU.IReportHandlerEvents_SinkHelper();
                System.Int32 dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_onPenDataEncryptedOptionDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
 
        /// <summary>
        /// The teardown test counts every sink in the list, so the connection point survives while
        /// sinks for any other event remain.
        /// </summary>
        public void remove_onPenDataEncryptedOption(wgssSTU.IReportHandlerEvents_onPenDataEncryptedOptionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null) { return; }
                System.Int32 numSinkHelpers = m_aEventSinkHelpers.Count;
                System.Int32 index = 0;
                while (index < numSinkHelpers)
                {
                    wgssSTU.IReportHandlerEvents_SinkHelper sinkHelper = ((wgssSTU.IReportHandlerEvents_SinkHelper)m_aEventSinkHelpers[index]);
                    if ((sinkHelper.m_onPenDataEncryptedOptionDelegate != null) && (sinkHelper.m_onPenDataEncryptedOptionDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (numSinkHelpers > 1) { break; }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index++;
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
 
        /// <summary>
        /// Same advise pattern, filling the device-public-key delegate slot.
        /// </summary>
        public void add_onDevicePublicKey(wgssSTU.IReportHandlerEvents_onDevicePublicKeyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) { Init(); }
                wgssSTU.IReportHandlerEvents_SinkHelper sinkHelper = new wgssSTU.IReportHandlerEvents_SinkHelper();
                System.Int32 dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_onDevicePublicKeyDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
 
        /// <summary>
        /// Matches only sinks whose device-public-key slot equals the handler; other sinks are
        /// skipped by the null check on that slot.
        /// </summary>
        public void remove_onDevicePublicKey(wgssSTU.IReportHandlerEvents_onDevicePublicKeyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null) { return; }
                System.Int32 numSinkHelpers = m_aEventSinkHelpers.Count;
                System.Int32 index = 0;
                while (index < numSinkHelpers)
                {
                    wgssSTU.IReportHandlerEvents_SinkHelper sinkHelper = ((wgssSTU.IReportHandlerEvents_SinkHelper)m_aEventSinkHelpers[index]);
                    if ((sinkHelper.m_onDevicePublicKeyDelegate != null) && (sinkHelper.m_onDevicePublicKeyDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (numSinkHelpers > 1) { break; }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index++;
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
 
        /// <summary>
        /// Same advise pattern, filling the decrypt delegate slot of a new sink.
        /// </summary>
        public void add_onDecrypt(wgssSTU.IReportHandlerEvents_onDecryptEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) { Init(); }
                wgssSTU.IReportHandlerEvents_SinkHelper sinkHelper = new wgssSTU.IReportHandlerEvents_SinkHelper();
                System.Int32 dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_onDecryptDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
 
        /// <summary>
        /// Removes the first sink whose decrypt delegate equals the handler, and tears down the
        /// connection point if it was the only sink.
        /// </summary>
        public void remove_onDecrypt(wgssSTU.IReportHandlerEvents_onDecryptEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null) { return; }
                System.Int32 numSinkHelpers = m_aEventSinkHelpers.Count;
                System.Int32 index = 0;
                while (index < numSinkHelpers)
                {
                    wgssSTU.IReportHandlerEvents_SinkHelper sinkHelper = ((wgssSTU.IReportHandlerEvents_SinkHelper)m_aEventSinkHelpers[index]);
                    if ((sinkHelper.m_onDecryptDelegate != null) && (sinkHelper.m_onDecryptDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (numSinkHelpers > 1) { break; }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    index++;
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
 
        /// <summary>
        /// connectionPointContainer must implement IConnectionPointContainer, or the cast throws
        /// InvalidCastException before any connection is made.
        /// </summary>
        public IReportHandlerEvents_EventProvider(System.Object connectionPointContainer)
        {
            // trackResurrection is false, so the reference stops tracking the container as soon as
            // it becomes eligible for finalization.
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer, false);
        }

        public void Dispose()
        {
            // Invoking Object.Finalize through reflection dispatches virtually, so it runs
            // whatever finalizer this type defines, on the calling thread.
            typeof(System.Object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Since the finalization work has just run, the collector is told not to run it a
            // second time.
            System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
