/*
 * Declares the tablet's first dispatch-only event interface with seven methods, the managed event
 * interface over it, and the explicit event accessors of its provider. A handler added through
 * ITabletEvents_Event goes to the provider's add_ method for that event. Pad.Fire<ITabletEvents>
 * finds the connection point by this interface's Guid and calls each sink advised there, in the
 * order they were advised.
 */
namespace wgssSTU
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The outgoing interface that the tablet fires through its connection point; the sink helpers
    /// implement it. It is dispatch-only, like IInterfaceEvents. The DispIds are not the native
    /// component's.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [Guid("2000C72A-E338-477E-B359-D6D00006D29E")]
    public interface ITabletEvents {
        /// <summary>
        /// onGetReportException and onUnhandledReportData are the two methods here that
        /// IReportHandlerEvents lacks; the other five match its methods in order and marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onGetReportException([In()] [MarshalAs(UnmanagedType.Interface)] ITabletEventsException eventsException);
        
        /// <summary>
        /// Raw report bytes arrive as a SafeArray marshalled to System.Array, so a handler must
        /// check the element type itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onUnhandledReportData([In()] [MarshalAs(UnmanagedType.SafeArray)] System.Array reportData);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onPenData([In()] [MarshalAs(UnmanagedType.Interface)] IPenData penData);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onPenDataOption([In()] [MarshalAs(UnmanagedType.Interface)] IPenDataOption penDataOption);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onPenDataEncrypted([In()] [MarshalAs(UnmanagedType.Interface)] IPenDataEncrypted penDataEncrypted);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onPenDataEncryptedOption([In()] [MarshalAs(UnmanagedType.Interface)] IPenDataEncryptedOption penDataEncryptedOption);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onDevicePublicKey([In()] [MarshalAs(UnmanagedType.SafeArray)] System.Array encryptedData);
    }

    /// <summary>
    /// The events that .NET code adds handlers to. ComEventInterface names
    /// ITabletEvents_EventProvider, which the runtime creates for the COM object when a caller
    /// first adds a handler.
    /// </summary>
    [ComEventInterface(typeof(ITabletEvents), typeof(ITabletEvents_EventProvider))]
    public interface ITabletEvents_Event {
        /// <summary>
        /// There are seven events, one per ITabletEvents method, paired with it by name through
        /// ComEventInterface.
        /// </summary>
        event ITabletEvents_onGetReportExceptionEventHandler onGetReportException;
        event ITabletEvents_onUnhandledReportDataEventHandler onUnhandledReportData;
        event ITabletEvents_onPenDataEventHandler onPenData;
        event ITabletEvents_onPenDataOptionEventHandler onPenDataOption;
        event ITabletEvents_onPenDataEncryptedEventHandler onPenDataEncrypted;
        event ITabletEvents_onPenDataEncryptedOptionEventHandler onPenDataEncryptedOption;
        event ITabletEvents_onDevicePublicKeyEventHandler onDevicePublicKey;
    }

    /// <summary>
    /// The events of ITabletEvents_Event, each accessor handing on to the add_ and remove_ methods
    /// of the other part of this class.
    /// </summary>
    sealed internal partial class ITabletEvents_EventProvider
    {
        /// <summary>
        /// Each accessor pair forwards the delegate exactly as received; the provider's add_ and
        /// remove_ methods decide how the handler list is kept.
        /// </summary>
        event ITabletEvents_onGetReportExceptionEventHandler ITabletEvents_Event.onGetReportException
        {
            add { this.add_onGetReportException(value); }
            remove { this.remove_onGetReportException(value); }
        }

        event ITabletEvents_onUnhandledReportDataEventHandler ITabletEvents_Event.onUnhandledReportData
        {
            add { this.add_onUnhandledReportData(value); }
            remove { this.remove_onUnhandledReportData(value); }
        }

        /// <summary>
        /// Program.cs subscribes through ITabletEvents2_Event instead. A sink advised for this
        /// interface is fired only by Pad.Fire&lt;ITabletEvents&gt;, since ITabletEvents and
        /// ITabletEvents2 have different Guids.
        /// </summary>
        event ITabletEvents_onPenDataEventHandler ITabletEvents_Event.onPenData
        {
            add { this.add_onPenData(value); }
            remove { this.remove_onPenData(value); }
        }

        event ITabletEvents_onPenDataOptionEventHandler ITabletEvents_Event.onPenDataOption
        {
            add { this.add_onPenDataOption(value); }
            remove { this.remove_onPenDataOption(value); }
        }

        event ITabletEvents_onPenDataEncryptedEventHandler ITabletEvents_Event.onPenDataEncrypted
        {
            add { this.add_onPenDataEncrypted(value); }
            remove { this.remove_onPenDataEncrypted(value); }
        }

        event ITabletEvents_onPenDataEncryptedOptionEventHandler ITabletEvents_Event.onPenDataEncryptedOption
        {
            add { this.add_onPenDataEncryptedOption(value); }
            remove { this.remove_onPenDataEncryptedOption(value); }
        }

        /// <summary>
        /// Only the last accessor pair differs from the rest in payload marshalling; its delegate
        /// takes the SafeArray as System.Array.
        /// </summary>
        event ITabletEvents_onDevicePublicKeyEventHandler ITabletEvents_Event.onDevicePublicKey
        {
            add { this.add_onDevicePublicKey(value); }
            remove { this.remove_onDevicePublicKey(value); }
        }
    }
}
