/*
 * Declares the tablet's second dispatch-only event interface and the managed event interface that
 * Program.cs subscribes through. Program.cs reads ComEventInterfaceAttribute from
 * ITabletEvents2_Event, creates the named provider with the pad, and adds an onPenData handler.
 * Pad.Fire<ITabletEvents2> then finds the connection point by this interface's Guid and calls each
 * advised sink. The seven ITabletEvents methods come first in the same order, followed by three
 * for time-counted data and encryption status.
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
    [Guid("2000CDC6-621B-453D-89E6-46C2BEB326C6")]
    public interface ITabletEvents2 {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onGetReportException([In()] [MarshalAs(UnmanagedType.Interface)] ITabletEventsException eventsException);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onUnhandledReportData([In()] [MarshalAs(UnmanagedType.SafeArray)] System.Array reportData);
        
        /// <summary>
        /// This is the method Program.cs reaches: for each argument, Fire&lt;ITabletEvents2&gt;
        /// calls onPenData on every advised sink with a StandIn PenData. That object counts as an
        /// IPenData through the IPenDataTimeCountSequenceEncrypted chain.
        /// </summary>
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
        
        /// <summary>
        /// A StandIn PenData can be passed here as well, since it implements
        /// IPenDataTimeCountSequenceEncrypted and therefore this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onPenDataTimeCountSequence([In()] [MarshalAs(UnmanagedType.Interface)] IPenDataTimeCountSequence timeCountData);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onPenDataTimeCountSequenceEncrypted([In()] [MarshalAs(UnmanagedType.Interface)] IPenDataTimeCountSequenceEncrypted timeCountDataEncrypted);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onEncryptionStatus([In()] [MarshalAs(UnmanagedType.Interface)] IEncryptionStatus encryptionStatus);
    }

    /// <summary>
    /// The events that .NET code adds handlers to. ComEventInterface names
    /// ITabletEvents2_EventProvider, which the runtime creates for the COM object when a caller
    /// first adds a handler.
    /// </summary>
    [ComEventInterface(typeof(ITabletEvents2), typeof(ITabletEvents2_EventProvider))]
    public interface ITabletEvents2_Event {
        /// <summary>
        /// There are ten events, one per ITabletEvents2 method, matched by name through
        /// ComEventInterface.
        /// </summary>
        event ITabletEvents2_onGetReportExceptionEventHandler onGetReportException;
        event ITabletEvents2_onUnhandledReportDataEventHandler onUnhandledReportData;
        /// <summary>
        /// Program.cs adds its lambda here, and the lambda reads x, y and pressure from the
        /// IPenData it receives. For example, the argument 10,20,300 is split and parsed as
        /// ushorts, fired once, and printed as pen x=10 y=20 pressure=300.
        /// </summary>
        event ITabletEvents2_onPenDataEventHandler onPenData;
        event ITabletEvents2_onPenDataOptionEventHandler onPenDataOption;
        event ITabletEvents2_onPenDataEncryptedEventHandler onPenDataEncrypted;
        event ITabletEvents2_onPenDataEncryptedOptionEventHandler onPenDataEncryptedOption;
        event ITabletEvents2_onDevicePublicKeyEventHandler onDevicePublicKey;
        event ITabletEvents2_onPenDataTimeCountSequenceEventHandler onPenDataTimeCountSequence;
        event ITabletEvents2_onPenDataTimeCountSequenceEncryptedEventHandler onPenDataTimeCountSequenceEncrypted;
        event ITabletEvents2_onEncryptionStatusEventHandler onEncryptionStatus;
    }
}
