/*
 * Declares managed views of unmanaged COM interfaces, so the runtime can route calls on imported
 * objects into a native component with no managed implementation. Callers use these types to reach
 * IInformation fields, an IInterface connection and its IInterfaceQueue, IPenData values (plain,
 * with an option word, or in encrypted pairs), encryption commands and status, and error codes.
 * Reports come back in two ways: pulled as arrays from the queue that IInterface.interfaceQueue
 * returns, or delivered as IReport objects through onReport on an IInterfaceEvents sink. Member
 * order matters in the dual interfaces, because it fixes the vtable slot each call uses, so
 * members must not be reordered, inserted or removed.
 */
namespace wgssSTU
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport plus the Guid means that a cast to this type makes the runtime call QueryInterface
    /// on the COM object for that IID. FDual lets callers bind either early, through the vtable in
    /// declaration order, or late, through IDispatch using each DispId.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("200072FE-6F48-44D0-8C0A-4ABAE07EDFF6")]
    public interface IJScript {
        /// <summary>
        /// The result is an IDispatch pointer held in a plain object, so callers can reach it only
        /// through late binding or by casting it to a COM interface.
        /// </summary>
        [DispId(6401)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object toArray([In()] System.Array value);
        
        /// <summary>
        /// This is the reverse direction of toArray. The argument is marshalled as IDispatch, so it
        /// must be a COM-visible object rather than an arbitrary managed value.
        /// </summary>
        [DispId(6402)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Array toVBArray([MarshalAs(UnmanagedType.IDispatch)] [In()] object value);
        
        /// <summary>
        /// Takes a late-bound object and returns a strongly typed ITabletEncryptionHandler pointer,
        /// which gives callers vtable access to it.
        /// </summary>
        [DispId(6403)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITabletEncryptionHandler toTabletEncryptionHandler([MarshalAs(UnmanagedType.IDispatch)] [In()] object value);
    }
    
    /// <summary>
    /// Managed COM interfaces do not inherit their base's vtable slots. So this type redeclares
    /// each IJScript member with new, in the same order and with the same DispIds, before adding
    /// its own. Dropping or reordering those copies would shift toTabletEncryptionHandler2 into the
    /// wrong slot.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("2000ED38-870A-49CD-A576-64940283D155")]
    public interface IJScript2 : IJScript {
        /// <summary>
        /// Redeclared with new only so that it occupies the base interface's first vtable slot. The
        /// DispId must match IJScript so that late-bound calls reach the same member.
        /// </summary>
        [DispId(6401)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object toArray([In()] System.Array value);
        
        [DispId(6402)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new System.Array toVBArray([MarshalAs(UnmanagedType.IDispatch)] [In()] object value);
        
        [DispId(6403)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new ITabletEncryptionHandler toTabletEncryptionHandler([MarshalAs(UnmanagedType.IDispatch)] [In()] object value);
        
        /// <summary>
        /// The only member new to IJScript2. It sits after the three inherited slots, and DispId
        /// 6404 continues the base's numbering.
        /// </summary>
        [DispId(6404)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITabletEncryptionHandler2 toTabletEncryptionHandler2([MarshalAs(UnmanagedType.IDispatch)] [In()] object value);
    }
    
    /// <summary>
    /// Has only read-only properties. Each getter is a separate COM call, so reading several fields
    /// means several calls into the component.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("200021D5-E224-4C70-A8CB-A62E90183DA9")]
    public interface IInformation {
        /// <summary>
        /// The BStr return marshalling converts the COM string into a new managed string on every
        /// read.
        /// </summary>
        [DispId(2817)]
        string modelName {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2817)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Major and minor firmware numbers come back as separate bytes, each in 0..255.
        /// </summary>
        [DispId(2818)]
        byte firmwareMajorVersion {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2818)]
            get;
        }
        
        [DispId(2819)]
        byte firmwareMinorVersion {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2819)]
            get;
        }
        
        [DispId(2820)]
        byte secureIc {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2820)]
            get;
        }
        
        /// <summary>
        /// Unlike the byte fields around it, this value is a 32-bit unsigned integer.
        /// </summary>
        [DispId(2821)]
        uint secureIcVersion {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2821)]
            get;
        }
    }
    
    /// <summary>
    /// A connection-level interface with DispIds 769 to 777 in declaration order. IInterface2
    /// repeats these slot for slot.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("200016D1-CBE2-4625-9F64-9685A2C09838")]
    public interface IInterface {
        [DispId(769)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void disconnect();
        
        [DispId(770)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool isConnected();
        
        /// <summary>
        /// [In] and [Out] together make the marshaler pass the array's contents to the component
        /// and copy them back afterwards, so the caller's array receives whatever the component
        /// writes into it.
        /// </summary>
        [DispId(771)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void get([In()] [Out()] System.Array data);
        
        /// <summary>
        /// Marked [In] only, so any changes the component makes to the array are not copied back to
        /// the caller.
        /// </summary>
        [DispId(772)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set([In()] System.Array data);
        
        /// <summary>
        /// supportsWrite is a separate query from write. The interface itself does not tie the two
        /// together, so the caller decides whether to consult it first.
        /// </summary>
        [DispId(773)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool supportsWrite();
        
        [DispId(774)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void write([In()] System.Array data);
        
        /// <summary>
        /// Hands out the IInterfaceQueue that callers pull reports from, as an alternative to
        /// receiving them through onReport.
        /// </summary>
        [DispId(775)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IInterfaceQueue interfaceQueue();
        
        [DispId(776)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void queueNotifyAll();
        
        /// <summary>
        /// The result comes back as an untyped System.Array, so callers must cast it to the element
        /// type the component fills in.
        /// </summary>
        [DispId(777)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Array getReportCountLengths();
    }
    
    /// <summary>
    /// Follows the same inheritance rule as IJScript2. The nine IInterface members are redeclared
    /// with new in identical order and with identical DispIds, so getProductId lands in the slot
    /// after them.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("2000D611-504A-4908-B3F4-F740A0348CEA")]
    public interface IInterface2 : IInterface {
        [DispId(769)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void disconnect();
        
        [DispId(770)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool isConnected();
        
        [DispId(771)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void get([In()] [Out()] System.Array data);
        
        [DispId(772)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void set([In()] System.Array data);
        
        [DispId(773)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool supportsWrite();
        
        [DispId(774)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void write([In()] System.Array data);
        
        [DispId(775)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IInterfaceQueue interfaceQueue();
        
        [DispId(776)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void queueNotifyAll();
        
        [DispId(777)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new System.Array getReportCountLengths();
        
        /// <summary>
        /// Uses DispId 779, not 778. Late-bound callers must use this number, while vtable callers
        /// depend only on position.
        /// </summary>
        [DispId(779)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ushort getProductId();
    }
    
    /// <summary>
    /// A pure dispinterface (InterfaceIsIDispatch). The component invokes onReport through
    /// IDispatch by DispId, so a sink must answer DispId 1537, and vtable order does not matter
    /// here.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [Guid("2000A1EE-8F0B-4027-B84E-A8172950CF0C")]
    public interface IInterfaceEvents {
        /// <summary>
        /// Receives each report as an IReport interface pointer, which the marshaler wraps in a
        /// runtime callable wrapper before the handler sees it.
        /// </summary>
        [DispId(1537)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onReport([In()] [MarshalAs(UnmanagedType.Interface)] IReport report);
    }
    
    /// <summary>
    /// This delegate has the same parameter list and marshalling as onReport, so a handler written
    /// for one fits the other. ComVisible(false) keeps the delegate type out of what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void IInterfaceEvents_onReportEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IReport report);
    
    /// <summary>
    /// Queue operations with DispIds 513 to 518, in vtable order.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("20001FFA-3449-4592-8772-C7C00D46499B")]
    public interface IInterfaceQueue {
        [DispId(513)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void clear();
        
        [DispId(514)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool empty();
        
        [DispId(515)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void notify();
        
        [DispId(516)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void notifyAll();
        
        /// <summary>
        /// The bool result and the out array come back together. Because report is out-only, no
        /// value from the caller is passed in.
        /// </summary>
        [DispId(517)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool tryGetReport(out System.Array report);
        
        /// <summary>
        /// The predicate crosses as a COM interface pointer, so the object passed must be exposable
        /// as IPredicate. The report comes back as a System.Array.
        /// </summary>
        [DispId(518)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Array waitGetReportPredicate([In()] [MarshalAs(UnmanagedType.Interface)] IPredicate predicate);
    }
    
    /// <summary>
    /// Extends IPenData. The five base properties are redeclared with new and keep DispIds 3329 to
    /// 3333, so option sits in the sixth slot. It is declared above its base, which C# allows.
    /// </summary>
    [ComImport()]
    [Guid("200041E8-CBEC-4414-A64D-B6600A4D3FF6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IPenDataOption : IPenData {
        [DispId(3329)]
        new bool rdy {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3329)]
            get;
        }
        
        [DispId(3330)]
        new byte sw {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3330)]
            get;
        }
        
        [DispId(3331)]
        new ushort pressure {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3331)]
            get;
        }
        
        /// <summary>
        /// x and y are ushort, so their values range from 0 to 65535.
        /// </summary>
        [DispId(3332)]
        new ushort x {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3332)]
            get;
        }
        
        [DispId(3333)]
        new ushort y {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3333)]
            get;
        }
        
        /// <summary>
        /// DispId 3585 starts a numbering block separate from the inherited 3329 range.
        /// </summary>
        [DispId(3585)]
        ushort option {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3585)]
            get;
        }
    }
    
    /// <summary>
    /// Five read-only values: rdy is a bool, sw is a byte, and pressure, x and y are ushort.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("20003BCE-8DD9-43AD-819B-F746171CA1EC")]
    public interface IPenData {
        [DispId(3329)]
        bool rdy {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3329)]
            get;
        }
        
        [DispId(3330)]
        byte sw {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3330)]
            get;
        }
        
        [DispId(3331)]
        ushort pressure {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3331)]
            get;
        }
        
        [DispId(3332)]
        ushort x {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3332)]
            get;
        }
        
        [DispId(3333)]
        ushort y {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3333)]
            get;
        }
    }
    
    /// <summary>
    /// Applies the same redeclaration pattern over IPenDataEncrypted. sessionId, penData1 and
    /// penData2 keep DispIds 3841 to 3843 and their slots, and option1 and option2 follow them.
    /// </summary>
    [ComImport()]
    [Guid("200088A2-DC76-4716-8879-6E6115A1BBE8")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IPenDataEncryptedOption : IPenDataEncrypted {
        [DispId(3841)]
        new uint sessionId {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3841)]
            get;
        }
        
        /// <summary>
        /// Marshalled as an interface pointer, so the value is an IPenData wrapper. Casting it to
        /// IPenDataOption triggers a QueryInterface, which throws InvalidCastException if the
        /// component does not support that IID.
        /// </summary>
        [DispId(3842)]
        new IPenData penData1 {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3842)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(3843)]
        new IPenData penData2 {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3843)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(4097)]
        ushort option1 {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(4097)]
            get;
        }
        
        [DispId(4098)]
        ushort option2 {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(4098)]
            get;
        }
    }
    
    /// <summary>
    /// Groups a sessionId with two IPenData values, each fetched by its own getter call.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("20007929-8A2A-49DF-8B6D-38B71F8991AB")]
    public interface IPenDataEncrypted {
        [DispId(3841)]
        uint sessionId {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3841)]
            get;
        }
        
        [DispId(3842)]
        IPenData penData1 {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3842)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(3843)]
        IPenData penData2 {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3843)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// Commands with DispIds 9477 to 9480. None returns a value, and none uses PreserveSig, so a
    /// failing HRESULT surfaces as a managed exception rather than a return code.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("2000D7D6-AF25-4A06-ACDE-2CCAC21149D0")]
    public interface IEncryptionCommand {
        /// <summary>
        /// Three byte codes, each in 0..255. What each value selects is defined by the component.
        /// </summary>
        [DispId(9477)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void initializeSetEncryptionType([In()] byte symmetricKeyType, [In()] byte asymmetricPaddingType, [In()] byte asymmetricKeyType);
        
        /// <summary>
        /// The block index and the data array are separate arguments. The array is [In] only, so it
        /// is not copied back.
        /// </summary>
        [DispId(9478)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void initializeSetParameterBlock([In()] byte encryptionCommandParameterBlockIndex, [In()] System.Array data);
        
        [DispId(9479)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void initializeGenerateSymmetricKey();
        
        /// <summary>
        /// Both bytes pass by value. offset carries no [In] marker, which changes nothing for a
        /// value type.
        /// </summary>
        [DispId(9480)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void initializeGetParameterBlock([In()] byte encryptionCommandParameterBlockIndex, byte offset);
    }
    
    /// <summary>
    /// Read-only status fields with DispIds 8705 to 8714: seven byte codes followed by three bool
    /// flags.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("2000F49B-ABAE-4DBA-81D7-829E3E57C748")]
    public interface IEncryptionStatus {
        [DispId(8705)]
        byte symmetricKeyType {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8705)]
            get;
        }

        [DispId(8706)]
        byte asymmetricPaddingType {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8706)]
            get;
        }
        
        [DispId(8707)]
        byte asymmetricKeyType {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8707)]
            get;
        }
        
        /// <summary>
        /// statusCodeRSAe, statusCodeRSAn and statusCodeRSAc are three independent byte codes, each
        /// read by its own getter call.
        /// </summary>
        [DispId(8708)]
        byte statusCodeRSAe {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8708)]
            get;
        }
        
        [DispId(8709)]
        byte statusCodeRSAn {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8709)]
            get;
        }
        
        [DispId(8710)]
        byte statusCodeRSAc {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8710)]
            get;
        }
        
        [DispId(8711)]
        byte lastResultCode {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8711)]
            get;
        }

        /// <summary>
        /// rng, sha1 and aes are exposed as separate bool flags rather than bits packed into a
        /// single byte.
        /// </summary>
        [DispId(8712)]
        bool rng {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8712)]
            get;
        }
        
        [DispId(8713)]
        bool sha1 {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8713)]
            get;
        }
        
        [DispId(8714)]
        bool aes {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8714)]
            get;
        }
    }
    
    /// <summary>
    /// DefaultMember("value") together with DispId(0) makes value the default member. This applies
    /// to reflection-based callers and to late-bound COM clients, which treat DispId 0 as the
    /// default value.
    /// </summary>
    [ComImport()]
    [DefaultMember("value")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("20001A79-3839-4E67-9855-075A7312AA0D")]
    public interface IErrorCode {
        /// <summary>
        /// The error number is a signed 32-bit int, so negative values can pass through unchanged.
        /// </summary>
        [DispId(0)]
        int value {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            get;
        }
        
        /// <summary>
        /// category and message are separate BStr reads, each converted into a new managed string.
        /// </summary>
        [DispId(7681)]
        string category {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(7681)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(7682)]
        string message {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(7682)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
