namespace wgssSTU
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Pen data with the pad's time count and sequence number. The five IPenData properties are
    /// repeated first, with the same DispIds and order, as IPenDataOption does. The IID is this
    /// library's own, not the native component's.
    /// </summary>
    [ComImport()]
    [Guid("ED4F6E03-8A53-43A3-A909-601182BF169F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IPenDataTimeCountSequence : IPenData {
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
        
        ushort timeCount {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        ushort sequence {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
