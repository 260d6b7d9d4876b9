/*
 * Bridges COM connection-point events from the tablet library to .NET events.
 * ITabletEvents2_EventProvider implements the .NET event interface. Adding a handler looks up the
 * source's connection point on first use, creates a sink object, advises it and stores the handler
 * in that sink. Removing a handler finds the matching sink, unadvises it, and releases the
 * connection point once no sinks remain. Sink helpers such as ITabletEvents_SinkHelper receive the
 * COM calls and forward each one to their stored delegate when one is set. Add and remove work is
 * serialized by locking on the provider.
 */
namespace wgssSTU
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The ITabletEvents2 family below has ten handler types, one per event exposed by the
    /// provider; Interface-marshalled parameters are COM interface references.
    /// </summary>
    public delegate void ITabletEvents2_onGetReportExceptionEventHandler([In, MarshalAs(UnmanagedType.Interface)] ITabletEventsException eventsException);

    /// <summary>
    /// The report bytes come as a SAFEARRAY passed by reference, so handlers receive a ref Array.
    /// </summary>
    public delegate void ITabletEvents2_onUnhandledReportDataEventHandler([In, MarshalAs(UnmanagedType.SafeArray)] ref Array reportData);

    public delegate void ITabletEvents2_onPenDataEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenData penData);

    public delegate void ITabletEvents2_onPenDataOptionEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataOption penDataOption);

    public delegate void ITabletEvents2_onPenDataEncryptedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataEncrypted penDataEncrypted);

    public delegate void ITabletEvents2_onPenDataEncryptedOptionEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataEncryptedOption penDataEncryptedOption);

    public delegate void ITabletEvents2_onDevicePublicKeyEventHandler([In, MarshalAs(UnmanagedType.SafeArray)] ref Array encryptedData);

    public delegate void ITabletEvents2_onPenDataTimeCountSequenceEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataTimeCountSequence timeCountData);

    public delegate void ITabletEvents2_onPenDataTimeCountSequenceEncryptedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataTimeCountSequenceEncrypted timeCountDataEncrypted);

    public delegate void ITabletEvents2_onEncryptionStatusEventHandler([In, MarshalAs(UnmanagedType.Interface)] IEncryptionStatus encryptionStatus);

    /// <summary>
    /// The ITabletEvents family repeats the first seven signatures of the ITabletEvents2 family;
    /// these are the types ITabletEvents_SinkHelper stores.
    /// </summary>
    public delegate void ITabletEvents_onGetReportExceptionEventHandler([In, MarshalAs(UnmanagedType.Interface)] ITabletEventsException eventsException);

    public delegate void ITabletEvents_onUnhandledReportDataEventHandler([In, MarshalAs(UnmanagedType.SafeArray)] ref Array reportData);

    public delegate void ITabletEvents_onPenDataEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenData penData);

    public delegate void ITabletEvents_onPenDataOptionEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataOption penDataOption);

    public delegate void ITabletEvents_onPenDataEncryptedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataEncrypted penDataEncrypted);

    public delegate void ITabletEvents_onPenDataEncryptedOptionEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataEncryptedOption penDataEncryptedOption);

    public delegate void ITabletEvents_onDevicePublicKeyEventHandler([In, MarshalAs(UnmanagedType.SafeArray)] ref Array encryptedData);

    internal sealed partial class ITabletEvents2_EventProvider : ITabletEvents2_Event, IDisposable
    {
        /// <summary>
        /// Weak reference to the COM event source, so the provider does not keep it alive; Init
        /// needs the target to still exist when it runs.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink helper per subscribed handler, in subscription order; null until the first
        /// AddSink and again after the last sink is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null doubles as the not-connected state that makes AddSink call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        public ITabletEvents2_EventProvider(object connectionPointContainer)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer; false makes this a short weak reference that does not
            // track resurrection.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
        }

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Interface ID of the outgoing events interface whose connection point is requested.
            Guid eventsInterfaceId = new Guid("2000cdc6-621b-453d-89e6-46c2beb326c6");
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsInterfaceId, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // Init replaces the sink list, so it may only run while no sinks are registered;
            // AddSink ensures this by calling it only when m_ConnectionPoint is null.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every handler gets its own sink and its own Advise call, so adding three handlers yields
        /// three connections with three cookies, even for the same event; the caller's lambda fills
        /// the one delegate field for its event.
        /// </summary>
        private void AddSink(Action<ITabletEvents2_SinkHelper> assignDelegate)
        {
            // Locking on the provider instance keeps concurrent add and remove calls from racing
            // on the connection point or the list.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                ITabletEvents2_SinkHelper sinkHelper = new ITabletEvents2_SinkHelper();
                int cookie = 0;
                // Advise hands the sink to the COM source and returns the cookie that RemoveSink
                // later passes to Unadvise; if Advise throws, the sink never reaches the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                assignDelegate(sinkHelper);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Looks for the first sink whose field for this event, read through getDelegate, equals
        /// the handler. A handler never added, or null, matches nothing and leaves everything
        /// unchanged. If the same handler was added twice, one removal detaches only one of its
        /// sinks.
        /// </summary>
        private void RemoveSink(Func<ITabletEvents2_SinkHelper, Delegate> getDelegate, Delegate handler)
        {
            lock (this)
            {
                // Nothing has been subscribed yet, or every sink was already removed.
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // count is taken before removal; the loop breaks right after RemoveAt, so the
                // shifted indexes are never read.
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    ITabletEvents2_SinkHelper sinkHelper = (ITabletEvents2_SinkHelper)this.m_aEventSinkHelpers[index];
                    Delegate existing = getDelegate(sinkHelper);
                    if (existing != null && existing.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count <= 1 means the removed sink was the last one. With two sinks,
                        // count is 2 and the connection stays. Removing the remaining one sees
                        // count 1, releases the connection point and nulls both fields, so the
                        // next AddSink calls Init again.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Each accessor passes a lambda naming this event's delegate field, which lets AddSink and
        /// RemoveSink serve every event.
        /// </summary>
        public event ITabletEvents2_onGetReportExceptionEventHandler onGetReportException
        {
            add { this.AddSink(sink => sink.m_onGetReportExceptionDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_onGetReportExceptionDelegate, value); }
        }

        public event ITabletEvents2_onUnhandledReportDataEventHandler onUnhandledReportData
        {
            add { this.AddSink(sink => sink.m_onUnhandledReportDataDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_onUnhandledReportDataDelegate, value); }
        }

        public event ITabletEvents2_onPenDataEventHandler onPenData
        {
            add { this.AddSink(sink => sink.m_onPenDataDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_onPenDataDelegate, value); }
        }

        public event ITabletEvents2_onPenDataOptionEventHandler onPenDataOption
        {
            add { this.AddSink(sink => sink.m_onPenDataOptionDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_onPenDataOptionDelegate, value); }
        }

        public event ITabletEvents2_onPenDataEncryptedEventHandler onPenDataEncrypted
        {
            add { this.AddSink(sink => sink.m_onPenDataEncryptedDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_onPenDataEncryptedDelegate, value); }
        }

        public event ITabletEvents2_onPenDataEncryptedOptionEventHandler onPenDataEncryptedOption
        {
            add { this.AddSink(sink => sink.m_onPenDataEncryptedOptionDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_onPenDataEncryptedOptionDelegate, value); }
        }

        public event ITabletEvents2_onDevicePublicKeyEventHandler onDevicePublicKey
        {
            add { this.AddSink(sink => sink.m_onDevicePublicKeyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_onDevicePublicKeyDelegate, value); }
        }

        public event ITabletEvents2_onPenDataTimeCountSequenceEventHandler onPenDataTimeCountSequence
        {
            add { this.AddSink(sink => sink.m_onPenDataTimeCountSequenceDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_onPenDataTimeCountSequenceDelegate, value); }
        }

        public event ITabletEvents2_onPenDataTimeCountSequenceEncryptedEventHandler onPenDataTimeCountSequenceEncrypted
        {
            add { this.AddSink(sink => sink.m_onPenDataTimeCountSequenceEncryptedDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_onPenDataTimeCountSequenceEncryptedDelegate, value); }
        }

        public event ITabletEvents2_onEncryptionStatusEventHandler onEncryptionStatus
        {
            add { this.AddSink(sink => sink.m_onEncryptionStatusDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_onEncryptionStatusDelegate, value); }
        }

        public void Dispose()
        {
            // Invoking object's Finalize through reflection dispatches virtually, so any finalizer
            // the type defines runs now. SuppressFinalize then keeps the garbage collector from
            // running it a second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented ITabletEvents interface to COM, and
    /// FHidden hides the type in type library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ITabletEvents_SinkHelper : ITabletEvents
    {
        public ITabletEvents_onDevicePublicKeyEventHandler m_onDevicePublicKeyDelegate;
        /// <summary>
        /// Holds the cookie a connection point returned from Advise for this sink; Unadvise needs
        /// it to detach the sink.
        /// </summary>
        public int m_dwCookie;
        public ITabletEvents_onGetReportExceptionEventHandler m_onGetReportExceptionDelegate;
        public ITabletEvents_onPenDataEncryptedEventHandler m_onPenDataEncryptedDelegate;
        public ITabletEvents_onPenDataEncryptedOptionEventHandler m_onPenDataEncryptedOptionDelegate;
        public ITabletEvents_onPenDataEventHandler m_onPenDataDelegate;
        public ITabletEvents_onPenDataOptionEventHandler m_onPenDataOptionDelegate;
        public ITabletEvents_onUnhandledReportDataEventHandler m_onUnhandledReportDataDelegate;

        /// <summary>
        /// The internal constructor means only this assembly creates sinks. Every delegate field
        /// starts null and the cookie starts at 0 until a caller stores the Advise cookie.
        /// </summary>
        internal ITabletEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_onGetReportExceptionDelegate = null;
            this.m_onUnhandledReportDataDelegate = null;
            this.m_onPenDataDelegate = null;
            this.m_onPenDataOptionDelegate = null;
            this.m_onPenDataEncryptedDelegate = null;
            this.m_onPenDataEncryptedOptionDelegate = null;
            this.m_onDevicePublicKeyDelegate = null;
        }

        /// <summary>
        /// Each event method calls its delegate only when one is set, so events for handlers not
        /// stored in this sink are ignored.
        /// </summary>
        public void onDevicePublicKey(Array encryptedData)
        {
            if (this.m_onDevicePublicKeyDelegate != null)
            {
                // ref passes this method's own parameter, so a handler that reassigns the array
                // changes only that local reference, which is discarded on return.
                this.m_onDevicePublicKeyDelegate(ref encryptedData);
            }
        }

        public void onGetReportException(ITabletEventsException eventsException)
        {
            if (this.m_onGetReportExceptionDelegate != null)
            {
                this.m_onGetReportExceptionDelegate(eventsException);
            }
        }

        public void onPenData(IPenData penData)
        {
            if (this.m_onPenDataDelegate != null)
            {
                this.m_onPenDataDelegate(penData);
            }
        }

        public void onPenDataEncrypted(IPenDataEncrypted penDataEncrypted)
        {
            if (this.m_onPenDataEncryptedDelegate != null)
            {
                this.m_onPenDataEncryptedDelegate(penDataEncrypted);
            }
        }

        public void onPenDataEncryptedOption(IPenDataEncryptedOption penDataEncryptedOption)
        {
            if (this.m_onPenDataEncryptedOptionDelegate != null)
            {
                this.m_onPenDataEncryptedOptionDelegate(penDataEncryptedOption);
            }
        }

        public void onPenDataOption(IPenDataOption penDataOption)
        {
            if (this.m_onPenDataOptionDelegate != null)
            {
                this.m_onPenDataOptionDelegate(penDataOption);
            }
        }

        /// <summary>
        /// Uses the same null check as the other methods, so report data arriving with no delegate
        /// set is dropped without error.
        /// </summary>
        public void onUnhandledReportData(Array reportData)
        {
            if (this.m_onUnhandledReportDataDelegate != null)
            {
                this.m_onUnhandledReportDataDelegate(ref reportData);
            }
        }
    }
}
