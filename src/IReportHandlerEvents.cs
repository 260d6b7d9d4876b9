/*
 * Declares the report handler's dispatch-only event interface, one delegate type per event, and
 * the managed event interface that .NET code subscribes through. A handler added through
 * IReportHandlerEvents_Event reaches the provider's explicit accessors, which pass the delegate to
 * the add_ and remove_ methods of the provider's other part. Pad.FindConnectionPoint and Pad.Fire
 * key connection points by interface Guid. So the Guid on IReportHandlerEvents must equal the one
 * a sink is advised under for Fire<IReportHandlerEvents> to reach it.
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
    [Guid("20004D65-E291-4B63-8062-7E99EBD21BDF")]
    public interface IReportHandlerEvents {
        /// <summary>
        /// Each payload is passed as an [In] COM interface pointer rather than as a value, so the
        /// sink gets a reference to the source's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onPenData([In()] [MarshalAs(UnmanagedType.Interface)] IPenData penData);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onPenDataOption([In()] [MarshalAs(UnmanagedType.Interface)] IPenDataOption penDataOption);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onPenDataEncrypted([In()] [MarshalAs(UnmanagedType.Interface)] IPenDataEncrypted penDataEncrypted);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onPenDataEncryptedOption([In()] [MarshalAs(UnmanagedType.Interface)] IPenDataEncryptedOption penDataEncryptedOption);
        
        /// <summary>
        /// This is the only method here whose argument is a SafeArray; it arrives as System.Array,
        /// and the signature does not fix its element type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onDevicePublicKey([In()] [MarshalAs(UnmanagedType.SafeArray)] System.Array encryptedData);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onDecrypt([In()] [MarshalAs(UnmanagedType.Interface)] IDecrypt decrypt);
    }

    /// <summary>
    /// Each delegate mirrors one IReportHandlerEvents method in parameter type and marshalling, so
    /// an argument received by a sink matches the delegate's parameter without conversion.
    /// </summary>
    public delegate void IReportHandlerEvents_onPenDataEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenData penData);

    public delegate void IReportHandlerEvents_onPenDataOptionEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataOption penDataOption);

    public delegate void IReportHandlerEvents_onPenDataEncryptedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataEncrypted penDataEncrypted);

    public delegate void IReportHandlerEvents_onPenDataEncryptedOptionEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataEncryptedOption penDataEncryptedOption);

    /// <summary>
    /// Keeps the SafeArray marshalling of onDevicePublicKey, so the delegate's Array parameter
    /// matches the interface method.
    /// </summary>
    public delegate void IReportHandlerEvents_onDevicePublicKeyEventHandler([In, MarshalAs(UnmanagedType.SafeArray)] Array encryptedData);

    public delegate void IReportHandlerEvents_onDecryptEventHandler([In, MarshalAs(UnmanagedType.Interface)] IDecrypt decrypt);

    /// <summary>
    /// The events that .NET code adds handlers to. ComEventInterface names
    /// IReportHandlerEvents_EventProvider, which the runtime creates for the COM object when a
    /// caller first adds a handler.
    /// </summary>
    [ComEventInterface(typeof(IReportHandlerEvents), typeof(IReportHandlerEvents_EventProvider))]
    public interface IReportHandlerEvents_Event {
        /// <summary>
        /// The six events match the IReportHandlerEvents methods by name, one for one;
        /// ComEventInterface pairs them with that interface.
        /// </summary>
        event IReportHandlerEvents_onPenDataEventHandler onPenData;
        event IReportHandlerEvents_onPenDataOptionEventHandler onPenDataOption;
        event IReportHandlerEvents_onPenDataEncryptedEventHandler onPenDataEncrypted;
        event IReportHandlerEvents_onPenDataEncryptedOptionEventHandler onPenDataEncryptedOption;
        event IReportHandlerEvents_onDevicePublicKeyEventHandler onDevicePublicKey;
        event IReportHandlerEvents_onDecryptEventHandler onDecrypt;
    }

    /// <summary>
    /// The events of IReportHandlerEvents_Event, each accessor handing on to the add_ and remove_
    /// methods of the other part of this class.
    /// </summary>
    internal sealed partial class IReportHandlerEvents_EventProvider
    {
        /// <summary>
        /// This is an explicit implementation, so the event is reachable only through an
        /// IReportHandlerEvents_Event reference, the type the provider is cast to.
        /// </summary>
        event IReportHandlerEvents_onPenDataEventHandler IReportHandlerEvents_Event.onPenData
        {
            // The delegate is forwarded as received. If the same handler is added twice,
            // add_onPenData is called twice, and that method decides how the list is kept.
            add { this.add_onPenData(value); }
            remove { this.remove_onPenData(value); }
        }

        event IReportHandlerEvents_onPenDataOptionEventHandler IReportHandlerEvents_Event.onPenDataOption
        {
            add { this.add_onPenDataOption(value); }
            remove { this.remove_onPenDataOption(value); }
        }

        event IReportHandlerEvents_onPenDataEncryptedEventHandler IReportHandlerEvents_Event.onPenDataEncrypted
        {
            add { this.add_onPenDataEncrypted(value); }
            remove { this.remove_onPenDataEncrypted(value); }
        }

        event IReportHandlerEvents_onPenDataEncryptedOptionEventHandler IReportHandlerEvents_Event.onPenDataEncryptedOption
        {
            add { this.add_onPenDataEncryptedOption(value); }
            remove { this.remove_onPenDataEncryptedOption(value); }
        }

        event IReportHandlerEvents_onDevicePublicKeyEventHandler IReportHandlerEvents_Event.onDevicePublicKey
        {
            add { this.add_onDevicePublicKey(value); }
            remove { this.remove_onDevicePublicKey(value); }
        }

        event IReportHandlerEvents_onDecryptEventHandler IReportHandlerEvents_Event.onDecrypt
        {
            // Removal passes the delegate on unchanged, so whether anything is removed depends on
            // remove_onDecrypt matching it against an earlier add.
            add { this.add_onDecrypt(value); }
            remove { this.remove_onDecrypt(value); }
        }
    }
}
