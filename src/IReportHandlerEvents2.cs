/*
 * Declares the second report handler event interface, its delegate types, and its managed event
 * interface. It repeats the six methods of IReportHandlerEvents in the same order and marshalling,
 * then adds three for time-counted pen data and encryption status. It does not inherit
 * IReportHandlerEvents and has its own Guid. Because Pad.Fire looks connection points up by
 * typeof(T).GUID, firing one interface never reaches sinks advised under the other.
 */
namespace wgssSTU
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The outgoing interface that the report handler fires through its connection point; the sink
    /// helpers implement it. It is dispatch-only, like IInterfaceEvents. The DispIds are not the
    /// native component's.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [Guid("2000595F-4D16-4988-8D37-9FE46084E26F")]
    public interface IReportHandlerEvents2 {
        /// <summary>
        /// The first six methods repeat IReportHandlerEvents in name, order and parameter
        /// marshalling.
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
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onDecrypt([In()] [MarshalAs(UnmanagedType.Interface)] IDecrypt decrypt);
        
        /// <summary>
        /// The three methods new to this interface follow the six shared ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onPenDataTimeCountSequence([In()] [MarshalAs(UnmanagedType.Interface)] IPenDataTimeCountSequence timeCountData);
        
        /// <summary>
        /// The payload type redeclares every pen and time-count getter, so a sink reads rdy, sw,
        /// pressure, x, y, timeCount, sequence and sessionId through one pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onPenDataTimeCountSequenceEncrypted([In()] [MarshalAs(UnmanagedType.Interface)] IPenDataTimeCountSequenceEncrypted timeCountDataEncrypted);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onEncryptionStatus([In()] [MarshalAs(UnmanagedType.Interface)] IEncryptionStatus encryptionStatus);
    }

    /// <summary>
    /// These delegates have the same signatures as the IReportHandlerEvents ones for the first six
    /// events. Being distinct types, however, a delegate instance of one cannot be passed where the
    /// other is expected; only a method group converts to either.
    /// </summary>
    public delegate void IReportHandlerEvents2_onPenDataEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenData penData);

    public delegate void IReportHandlerEvents2_onPenDataOptionEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataOption penDataOption);

    public delegate void IReportHandlerEvents2_onPenDataEncryptedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataEncrypted penDataEncrypted);

    public delegate void IReportHandlerEvents2_onPenDataEncryptedOptionEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataEncryptedOption penDataEncryptedOption);

    public delegate void IReportHandlerEvents2_onDevicePublicKeyEventHandler([In, MarshalAs(UnmanagedType.SafeArray)] Array encryptedData);

    public delegate void IReportHandlerEvents2_onDecryptEventHandler([In, MarshalAs(UnmanagedType.Interface)] IDecrypt decrypt);

    /// <summary>
    /// The time-counted delegates take the same interface types as the matching methods of
    /// ITabletEvents2.
    /// </summary>
    public delegate void IReportHandlerEvents2_onPenDataTimeCountSequenceEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataTimeCountSequence timeCountData);

    public delegate void IReportHandlerEvents2_onPenDataTimeCountSequenceEncryptedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataTimeCountSequenceEncrypted timeCountDataEncrypted);

    public delegate void IReportHandlerEvents2_onEncryptionStatusEventHandler([In, MarshalAs(UnmanagedType.Interface)] IEncryptionStatus encryptionStatus);

    /// <summary>
    /// The events that .NET code adds handlers to. ComEventInterface names
    /// IReportHandlerEvents2_EventProvider, which the runtime creates for the COM object when a
    /// caller first adds a handler.
    /// </summary>
    [ComEventInterface(typeof(IReportHandlerEvents2), typeof(IReportHandlerEvents2_EventProvider))]
    public interface IReportHandlerEvents2_Event {
        /// <summary>
        /// There are nine events, one per IReportHandlerEvents2 method, matched to it by name
        /// through ComEventInterface.
        /// </summary>
        event IReportHandlerEvents2_onPenDataEventHandler onPenData;
        event IReportHandlerEvents2_onPenDataOptionEventHandler onPenDataOption;
        event IReportHandlerEvents2_onPenDataEncryptedEventHandler onPenDataEncrypted;
        event IReportHandlerEvents2_onPenDataEncryptedOptionEventHandler onPenDataEncryptedOption;
        event IReportHandlerEvents2_onDevicePublicKeyEventHandler onDevicePublicKey;
        event IReportHandlerEvents2_onDecryptEventHandler onDecrypt;
        /// <summary>
        /// Only IReportHandlerEvents2_Event offers this event and the two after it;
        /// IReportHandlerEvents_Event has no counterpart.
        /// </summary>
        event IReportHandlerEvents2_onPenDataTimeCountSequenceEventHandler onPenDataTimeCountSequence;
        event IReportHandlerEvents2_onPenDataTimeCountSequenceEncryptedEventHandler onPenDataTimeCountSequenceEncrypted;
        event IReportHandlerEvents2_onEncryptionStatusEventHandler onEncryptionStatus;
    }
}
