/*
 * Bridges COM connection-point events to .NET delegates. Each event provider weakly holds a COM
 * object that implements IConnectionPointContainer. The first handler added makes Init look up one
 * connection point and create a list of sinks. Every later handler gets its own new sink helper,
 * advised to that connection point, and the returned cookie is stored on the sink. When the COM
 * source calls a method on a sink, the sink forwards the argument to its delegate if that delegate
 * is set. Removing a handler unadvises the first matching sink, and removing the last sink
 * releases the connection point, so the next add starts over with Init.
 */
namespace wgssSTU
{
    using System.Collections;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FHidden marks the type as hidden in a type library. ClassInterfaceType.None generates no
    /// class interface, so COM reaches the sink only through the IInterfaceEvents interface it
    /// implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IInterfaceEvents_SinkHelper : IInterfaceEvents
    {
        
        /// <summary>
        /// Set by the event provider just after Advise returns. While it is still null, an incoming
        /// report is dropped by the check in onReport.
        /// </summary>
        public IInterfaceEvents_onReportEventHandler m_onReportDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. The remove accessor passes it
        /// to Unadvise. It stays 0 until the provider stores the real value.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the COM event source. It forwards the report unchanged to the stored delegate.
        /// With no delegate set the call does nothing.
        /// </summary>
        public void onReport(IReport report)
        {
            if ((this.m_onReportDelegate != null))
            {
                this.m_onReportDelegate(report);
                return;
            }
        }
        
        /// <summary>
        /// Fields start at 0 and null. The provider fills in the cookie and the delegate after
        /// creating the sink, so a sink is not usable on its own.
        /// </summary>
        internal IInterfaceEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_onReportDelegate = null;
            return;
        }
    }
    
    internal sealed partial class IInterfaceEvents_EventProvider : IInterfaceEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Weak reference, so the provider does not keep the COM container alive. If the container
        /// has been collected, Target is null and the FindConnectionPoint call in Init throws
        /// NullReferenceException.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// One sink per handler added. It is null before the first add and again after the last
        /// sink is removed. Remove treats null as "nothing subscribed".
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means either not yet initialised or released by the last removal. The add accessor
        /// tests this field to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from add, under the lock, when no connection point is held. It asks the
        /// container for the connection point of the events interface and starts an empty sink
        /// list. A new list is safe here because the list is always null whenever the connection
        /// point is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Interface ID of the outgoing events interface, built from 16 raw bytes with the
            // Guid(byte[]) constructor. It has to identify the interface that the sink class
            // implements, or the source cannot call the sink.
            System.Guid eventsInterfaceId = new System.Guid(new byte[] { 238, 161, 0, 32, 11, 143, 39, 64, 184, 78, 168, 23, 41, 80, 207, 12 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref eventsInterfaceId, out connectionPoint);
            // Both fields are set only after FindConnectionPoint returns. If the lookup throws,
            // the provider stays uninitialised and the next add retries.
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }
        
        /// <summary>
        /// Custom accessors replace the compiler's default delegate field. Each handler becomes its
        /// own COM subscription instead of being combined into one multicast delegate.
        /// </summary>
        public event IInterfaceEvents_onReportEventHandler onReport
        {
            add
            {
                // Locking on the provider instance serialises add and remove. Init, Advise and the
                // list updates therefore never interleave across threads.
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // A fresh sink for every add. Adding the same delegate twice creates two sinks
                    // and two advises, so it is raised twice and must be removed twice.
                    IInterfaceEvents_SinkHelper sinkHelper = new IInterfaceEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the delegate is assigned. If Advise throws, nothing is
                    // added to the list and the handler is simply not subscribed.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_onReportDelegate = value;
                    // The sink is added to the list only after its cookie and delegate are set.
                    // Every listed sink can therefore be unadvised by remove.
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                return;
            }
            remove
            {
                lock (this)
                {
                    // A null list means no add has happened or every sink was already removed.
                    // Removing any handler is then a no-op.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // Count is read before RemoveAt. The loop breaks straight after removing,
                        // so the stale bound is never used to index again. The same value is then
                        // tested by the count check below.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            IInterfaceEvents_SinkHelper sinkHelper = ((IInterfaceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate equality compares target and method, so an equivalent
                            // delegate created separately still matches. Only the first matching
                            // sink is removed. A handler that was never added matches nothing and
                            // is ignored.
                            if (((sinkHelper.m_onReportDelegate != null) 
                                        && sinkHelper.m_onReportDelegate.Equals(value)))
                            {
                                // The sink leaves the list before Unadvise. If Unadvise throws,
                                // the sink is already gone from the list while the connection may
                                // still call it.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // A count of 1 or less means the removed sink was the only one.
                                // For example, with two handlers added, count is 2 and the
                                // connection is kept. Removing the second later sees count 1 and
                                // releases it.
                                if ((count <= 1))
                                {
                                    // Drops the runtime callable wrapper's reference to the
                                    // connection point. Both fields are then nulled, so the next
                                    // add runs Init and gets a fresh connection point and list.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                return;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object is not a connection-point container.
        /// Passing false means the weak reference does not track resurrection. No connection point
        /// is looked up until the first add.
        /// </summary>
        public IInterfaceEvents_EventProvider(object connectionPointContainer)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer)), false);
            return;
        }
        
        /// <summary>
        /// The Finalize method found on object is invoked with virtual dispatch, so whatever
        /// Finalize override the runtime type has runs now. SuppressFinalize then stops the garbage
        /// collector from running it a second time. Dispose's own body does not unadvise any sink.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
            return;
        }
    }
    
    /// <summary>
    /// Sink for the nine-method events interface. The provider sets exactly one delegate field per
    /// sink, the one for the event it was added to. The COM source calls each method on every
    /// advised sink, so a sink ignores the calls for events it was not made for through the null
    /// checks.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IReportHandlerEvents2_SinkHelper : IReportHandlerEvents2
    {
        
        /// <summary>
        /// Each delegate field below belongs to one event. A field left null makes the matching
        /// method a no-op for this sink.
        /// </summary>
        public IReportHandlerEvents2_onPenDataEventHandler m_onPenDataDelegate;
        
        public IReportHandlerEvents2_onPenDataOptionEventHandler m_onPenDataOptionDelegate;
        
        public IReportHandlerEvents2_onPenDataEncryptedEventHandler m_onPenDataEncryptedDelegate;
        
        public IReportHandlerEvents2_onPenDataEncryptedOptionEventHandler m_onPenDataEncryptedOptionDelegate;
        
        public IReportHandlerEvents2_onDevicePublicKeyEventHandler m_onDevicePublicKeyDelegate;
        
        public IReportHandlerEvents2_onDecryptEventHandler m_onDecryptDelegate;
        
        public IReportHandlerEvents2_onPenDataTimeCountSequenceEventHandler m_onPenDataTimeCountSequenceDelegate;
        
        public IReportHandlerEvents2_onPenDataTimeCountSequenceEncryptedEventHandler m_onPenDataTimeCountSequenceEncryptedDelegate;
        
        public IReportHandlerEvents2_onEncryptionStatusEventHandler m_onEncryptionStatusDelegate;
        
        /// <summary>
        /// Cookie from Advise, shared by whichever single event this sink serves. Remove passes it
        /// to Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards unencrypted pen data to its delegate when this sink was created for onPenData.
        /// </summary>
        public void onPenData(IPenData penData)
        {
            if ((this.m_onPenDataDelegate != null))
            {
                this.m_onPenDataDelegate(penData);
                return;
            }
        }
        
        /// <summary>
        /// Forwards pen data that carries an option value to its delegate, if one is set.
        /// </summary>
        public void onPenDataOption(IPenDataOption penDataOption)
        {
            if ((this.m_onPenDataOptionDelegate != null))
            {
                this.m_onPenDataOptionDelegate(penDataOption);
                return;
            }
        }
        
        /// <summary>
        /// Forwards encrypted pen data as received. No decryption happens here.
        /// </summary>
        public void onPenDataEncrypted(IPenDataEncrypted penDataEncrypted)
        {
            if ((this.m_onPenDataEncryptedDelegate != null))
            {
                this.m_onPenDataEncryptedDelegate(penDataEncrypted);
                return;
            }
        }
        
        /// <summary>
        /// Same forwarding for encrypted pen data with an option value.
        /// </summary>
        public void onPenDataEncryptedOption(IPenDataEncryptedOption penDataEncryptedOption)
        {
            if ((this.m_onPenDataEncryptedOptionDelegate != null))
            {
                this.m_onPenDataEncryptedOptionDelegate(penDataEncryptedOption);
                return;
            }
        }
        
        /// <summary>
        /// The COM source supplies a SAFEARRAY, which arrives as System.Array. It is handed to the
        /// delegate unchanged, without copying or type checks.
        /// </summary>
        public void onDevicePublicKey(System.Array encryptedData)
        {
            if ((this.m_onDevicePublicKeyDelegate != null))
            {
                this.m_onDevicePublicKeyDelegate(encryptedData);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the decrypt argument to its delegate when set.
        /// </summary>
        public void onDecrypt(IDecrypt decrypt)
        {
            if ((this.m_onDecryptDelegate != null))
            {
                this.m_onDecryptDelegate(decrypt);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the time/count sequence object to its delegate when set.
        /// </summary>
        public void onPenDataTimeCountSequence(IPenDataTimeCountSequence timeCountData)
        {
            if ((this.m_onPenDataTimeCountSequenceDelegate != null))
            {
                this.m_onPenDataTimeCountSequenceDelegate(timeCountData);
                return;
            }
        }
        
        /// <summary>
        /// Encrypted counterpart of onPenDataTimeCountSequence, forwarded the same way.
        /// </summary>
        public void onPenDataTimeCountSequenceEncrypted(IPenDataTimeCountSequenceEncrypted timeCountDataEncrypted)
        {
            if ((this.m_onPenDataTimeCountSequenceEncryptedDelegate != null))
            {
                this.m_onPenDataTimeCountSequenceEncryptedDelegate(timeCountDataEncrypted);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the encryption status object to its delegate when set.
        /// </summary>
        public void onEncryptionStatus(IEncryptionStatus encryptionStatus)
        {
            if ((this.m_onEncryptionStatusDelegate != null))
            {
                this.m_onEncryptionStatusDelegate(encryptionStatus);
                return;
            }
        }
        
        /// <summary>
        /// All nine delegates start null and the cookie starts at 0. The provider then assigns one
        /// delegate and the cookie.
        /// </summary>
        internal IReportHandlerEvents2_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_onPenDataDelegate = null;
            this.m_onPenDataOptionDelegate = null;
            this.m_onPenDataEncryptedDelegate = null;
            this.m_onPenDataEncryptedOptionDelegate = null;
            this.m_onDevicePublicKeyDelegate = null;
            this.m_onDecryptDelegate = null;
            this.m_onPenDataTimeCountSequenceDelegate = null;
            this.m_onPenDataTimeCountSequenceEncryptedDelegate = null;
            this.m_onEncryptionStatusDelegate = null;
            return;
        }
    }
    
    internal sealed partial class IReportHandlerEvents2_EventProvider : IReportHandlerEvents2_Event, System.IDisposable
    {
        
        /// <summary>
        /// Weak reference to the COM container, as in the other provider. A collected container
        /// makes Init throw when it dereferences Target.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds the sinks for all nine events together. The last-sink check in each remove counts
        /// sinks of every event, not just its own.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// One connection point serves all nine events. It stays held while any sink of any event
        /// remains.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lazy lookup as the other provider but with this interface's ID. Called only from an
        /// add accessor, under the lock, when no connection point is held.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // 16-byte interface ID of the second events interface. It has to identify the
            // interface implemented by IReportHandlerEvents2_SinkHelper.
            System.Guid eventsInterfaceId = new System.Guid(new byte[] { 95, 89, 0, 32, 22, 77, 136, 73, 141, 55, 159, 228, 96, 132, 226, 111 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref eventsInterfaceId, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }
        
        /// <summary>
        /// Each of the nine events below repeats one pattern and differs only in which sink field
        /// it sets and compares. Example: add onPenData (one sink), add onDecrypt (two sinks),
        /// remove onPenData (count 2, connection kept), remove onDecrypt (count 1, connection
        /// released).
        /// </summary>
        public event IReportHandlerEvents2_onPenDataEventHandler onPenData
        {
            add
            {
                // The lock is on the provider instance, shared by all nine events. An add on one
                // event cannot interleave with a remove on another.
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // A new sink per handler. Only m_onPenDataDelegate is set on it, so its other
                    // eight methods do nothing when called.
                    IReportHandlerEvents2_SinkHelper sinkHelper = new IReportHandlerEvents2_SinkHelper();
                    int cookie = 0;
                    // If Advise throws, the sink is never listed and the handler is not
                    // subscribed.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_onPenDataDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                return;
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            IReportHandlerEvents2_SinkHelper sinkHelper = ((IReportHandlerEvents2_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only the onPenData field is compared. A delegate added through a
                            // different event is not removed from here, even if it is the same
                            // delegate instance.
                            if (((sinkHelper.m_onPenDataDelegate != null) 
                                        && sinkHelper.m_onPenDataDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Count covers sinks for all events, so the connection point is
                                // released only when this was the last sink of any kind.
                                if ((count <= 1))
                                {
                                    // After release, the next add to any of the nine events calls
                                    // Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                return;
            }
        }
        
        /// <summary>
        /// onPenDataOption: same add/remove scheme, keyed on m_onPenDataOptionDelegate.
        /// </summary>
        public event IReportHandlerEvents2_onPenDataOptionEventHandler onPenDataOption
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    IReportHandlerEvents2_SinkHelper sinkHelper = new IReportHandlerEvents2_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only the option-data field is set, so this sink ignores every other event
                    // method.
                    sinkHelper.m_onPenDataOptionDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                return;
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            IReportHandlerEvents2_SinkHelper sinkHelper = ((IReportHandlerEvents2_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Matching looks only at option-data delegates, first match wins.
                            if (((sinkHelper.m_onPenDataOptionDelegate != null) 
                                        && sinkHelper.m_onPenDataOptionDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Released only when no sink of any event is left.
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                return;
            }
        }
        
        /// <summary>
        /// onPenDataEncrypted: same scheme, keyed on m_onPenDataEncryptedDelegate.
        /// </summary>
        public event IReportHandlerEvents2_onPenDataEncryptedEventHandler onPenDataEncrypted
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    IReportHandlerEvents2_SinkHelper sinkHelper = new IReportHandlerEvents2_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only the encrypted-data field is set on this sink.
                    sinkHelper.m_onPenDataEncryptedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                return;
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            IReportHandlerEvents2_SinkHelper sinkHelper = ((IReportHandlerEvents2_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only encrypted-data delegates are compared, and the first equal one
                            // is removed.
                            if (((sinkHelper.m_onPenDataEncryptedDelegate != null) 
                                        && sinkHelper.m_onPenDataEncryptedDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The connection point stays while sinks for other events remain.
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                return;
            }
        }
        
        /// <summary>
        /// onPenDataEncryptedOption: same scheme, keyed on m_onPenDataEncryptedOptionDelegate.
        /// </summary>
        public event IReportHandlerEvents2_onPenDataEncryptedOptionEventHandler onPenDataEncryptedOption
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    IReportHandlerEvents2_SinkHelper sinkHelper = new IReportHandlerEvents2_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // This sink forwards only the encrypted option-data call.
                    sinkHelper.m_onPenDataEncryptedOptionDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                return;
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            IReportHandlerEvents2_SinkHelper sinkHelper = ((IReportHandlerEvents2_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Removal matches against this event's field only.
                            if (((sinkHelper.m_onPenDataEncryptedOptionDelegate != null) 
                                        && sinkHelper.m_onPenDataEncryptedOptionDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Count includes sinks of all nine events.
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                return;
            }
        }
        
        /// <summary>
        /// onDevicePublicKey: same scheme, keyed on m_onDevicePublicKeyDelegate. Handlers receive
        /// the raw System.Array forwarded by the sink.
        /// </summary>
        public event IReportHandlerEvents2_onDevicePublicKeyEventHandler onDevicePublicKey
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    IReportHandlerEvents2_SinkHelper sinkHelper = new IReportHandlerEvents2_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only the public-key field is set on this sink.
                    sinkHelper.m_onDevicePublicKeyDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                return;
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            IReportHandlerEvents2_SinkHelper sinkHelper = ((IReportHandlerEvents2_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only public-key delegates are compared.
                            if (((sinkHelper.m_onDevicePublicKeyDelegate != null) 
                                        && sinkHelper.m_onDevicePublicKeyDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Releases the shared connection point only on the overall last
                                // sink.
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                return;
            }
        }
        
        /// <summary>
        /// onDecrypt: same scheme, keyed on m_onDecryptDelegate.
        /// </summary>
        public event IReportHandlerEvents2_onDecryptEventHandler onDecrypt
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    IReportHandlerEvents2_SinkHelper sinkHelper = new IReportHandlerEvents2_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // This sink forwards only onDecrypt calls.
                    sinkHelper.m_onDecryptDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                return;
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            IReportHandlerEvents2_SinkHelper sinkHelper = ((IReportHandlerEvents2_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // The first sink whose decrypt delegate equals the value is unadvised.
                            if (((sinkHelper.m_onDecryptDelegate != null) 
                                        && sinkHelper.m_onDecryptDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Count is the size of the shared list before this removal.
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                return;
            }
        }
        
        /// <summary>
        /// onPenDataTimeCountSequence: same scheme, keyed on m_onPenDataTimeCountSequenceDelegate.
        /// </summary>
        public event IReportHandlerEvents2_onPenDataTimeCountSequenceEventHandler onPenDataTimeCountSequence
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    IReportHandlerEvents2_SinkHelper sinkHelper = new IReportHandlerEvents2_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only the time/count sequence field is set.
                    sinkHelper.m_onPenDataTimeCountSequenceDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                return;
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            IReportHandlerEvents2_SinkHelper sinkHelper = ((IReportHandlerEvents2_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Matching is limited to time/count sequence delegates.
                            if (((sinkHelper.m_onPenDataTimeCountSequenceDelegate != null) 
                                        && sinkHelper.m_onPenDataTimeCountSequenceDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Released only when the shared list held just this sink.
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                return;
            }
        }
        
        /// <summary>
        /// onPenDataTimeCountSequenceEncrypted: same scheme, keyed on
        /// m_onPenDataTimeCountSequenceEncryptedDelegate.
        /// </summary>
        public event IReportHandlerEvents2_onPenDataTimeCountSequenceEncryptedEventHandler onPenDataTimeCountSequenceEncrypted
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    IReportHandlerEvents2_SinkHelper sinkHelper = new IReportHandlerEvents2_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only the encrypted time/count sequence field is set.
                    sinkHelper.m_onPenDataTimeCountSequenceEncryptedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                return;
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            IReportHandlerEvents2_SinkHelper sinkHelper = ((IReportHandlerEvents2_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only this event's delegates are compared, first match only.
                            if (((sinkHelper.m_onPenDataTimeCountSequenceEncryptedDelegate != null) 
                                        && sinkHelper.m_onPenDataTimeCountSequenceEncryptedDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The shared connection point survives while any other sink
                                // exists.
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                return;
            }
        }
        
        /// <summary>
        /// onEncryptionStatus: same scheme, keyed on m_onEncryptionStatusDelegate.
        /// </summary>
        public event IReportHandlerEvents2_onEncryptionStatusEventHandler onEncryptionStatus
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    IReportHandlerEvents2_SinkHelper sinkHelper = new IReportHandlerEvents2_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // This sink forwards only encryption status calls.
                    sinkHelper.m_onEncryptionStatusDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                return;
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            IReportHandlerEvents2_SinkHelper sinkHelper = ((IReportHandlerEvents2_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Removal compares against the encryption status field only.
                            if (((sinkHelper.m_onEncryptionStatusDelegate != null) 
                                        && sinkHelper.m_onEncryptionStatusDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Count of 1 means the list is now empty, so the connection point
                                // is released and both fields are cleared.
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                return;
            }
        }
        
        /// <summary>
        /// Only stores the weak reference to the container. The connection point is looked up
        /// lazily by the first add on any of the nine events.
        /// </summary>
        public IReportHandlerEvents2_EventProvider(object connectionPointContainer)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer)), false);
            return;
        }
        
        /// <summary>
        /// Same reflective Finalize call and SuppressFinalize as the other provider. No sink is
        /// unadvised in this method's own body.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
            return;
        }
    }
    
    /// <summary>
    /// Sink for the six-method events interface. Each method forwards to its own delegate field
    /// when that field is set, and otherwise does nothing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IReportHandlerEvents_SinkHelper : IReportHandlerEvents
    {
        
        /// <summary>
        /// Delegate fields start null, and each method checks its own one before calling it.
        /// </summary>
        public IReportHandlerEvents_onPenDataEventHandler m_onPenDataDelegate;
        
        public IReportHandlerEvents_onPenDataOptionEventHandler m_onPenDataOptionDelegate;
        
        public IReportHandlerEvents_onPenDataEncryptedEventHandler m_onPenDataEncryptedDelegate;
        
        public IReportHandlerEvents_onPenDataEncryptedOptionEventHandler m_onPenDataEncryptedOptionDelegate;
        
        public IReportHandlerEvents_onDevicePublicKeyEventHandler m_onDevicePublicKeyDelegate;
        
        public IReportHandlerEvents_onDecryptEventHandler m_onDecryptDelegate;
        
        /// <summary>
        /// Cookie from Advise. It starts at 0 and is meant to be passed to Unadvise when this sink
        /// is detached.
        /// </summary>
        public int m_dwCookie;
        
        public void onPenData(IPenData penData)
        {
            if ((this.m_onPenDataDelegate != null))
            {
                this.m_onPenDataDelegate(penData);
                return;
            }
        }
        
        public void onPenDataOption(IPenDataOption penDataOption)
        {
            if ((this.m_onPenDataOptionDelegate != null))
            {
                this.m_onPenDataOptionDelegate(penDataOption);
                return;
            }
        }
        
        public void onPenDataEncrypted(IPenDataEncrypted penDataEncrypted)
        {
            if ((this.m_onPenDataEncryptedDelegate != null))
            {
                this.m_onPenDataEncryptedDelegate(penDataEncrypted);
                return;
            }
        }
        
        public void onPenDataEncryptedOption(IPenDataEncryptedOption penDataEncryptedOption)
        {
            if ((this.m_onPenDataEncryptedOptionDelegate != null))
            {
                this.m_onPenDataEncryptedOptionDelegate(penDataEncryptedOption);
                return;
            }
        }
        
        /// <summary>
        /// The public-key data arrives as System.Array and is passed on unchanged.
        /// </summary>
        public void onDevicePublicKey(System.Array encryptedData)
        {
            if ((this.m_onDevicePublicKeyDelegate != null))
            {
                this.m_onDevicePublicKeyDelegate(encryptedData);
                return;
            }
        }
        
        public void onDecrypt(IDecrypt decrypt)
        {
            if ((this.m_onDecryptDelegate != null))
            {
                this.m_onDecryptDelegate(decrypt);
                return;
            }
        }
        
        /// <summary>
        /// Cookie starts at 0 and all six delegates start null, so a new sink forwards nothing
        /// until a delegate is assigned.
        /// </summary>
        internal IReportHandlerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_onPenDataDelegate = null;
            this.m_onPenDataOptionDelegate = null;
            this.m_onPenDataEncryptedDelegate = null;
            this.m_onPenDataEncryptedOptionDelegate = null;
            this.m_onDevicePublicKeyDelegate = null;
            this.m_onDecryptDelegate = null;
            return;
        }
    }
}
