namespace wgssSTU
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The ICapability interface implements a read-only object that describes the capabilities/limitations of the tablet.
    /// </summary>
    [Guid("200028BD-1A2E-4C77-BEBB-EBEF8989EFEA")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    [ComImport()]
    public interface ICapability
    {
        /// <summary>
        /// The tablet's capability as maxX.
        /// </summary>
        [DispId(3073)]
        ushort tabletMaxX
        {
            // The DispId on the property and on its getter must equal the native component's
            // dispatch ID, or late-bound calls reach the wrong member.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3073)]
            get;
        }
        
        /// <summary>
        /// The tablet's capability as maxY.
        /// </summary>
        [DispId(3074)]
        ushort tabletMaxY
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3074)]
            get;
        }
        
        /// <summary>
        /// The tablet's capability as maxPressure.
        /// </summary>
        [DispId(3075)]
        ushort tabletMaxPressure
        {
            // Pressure is an unsigned 16-bit value, so it ranges from 0 to 65535.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3075)]
            get;
        }
        
        /// <summary>
        /// The tablet's capability as screenWidth.
        /// </summary>
        [DispId(3076)]
        ushort screenWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3076)]
            get;
        }
        
        /// <summary>
        /// The tablet's capability as screenHeight.
        /// </summary>
        [DispId(3077)]
        ushort screenHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3077)]
            get;
        }
        
        /// <summary>
        /// The tablet's capability as maxReportRate.
        /// </summary>
        [DispId(3078)]
        byte maxReportRate
        {
            // A byte, so the rate is limited to 0 to 255. Widening the type would change the COM
            // signature.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3078)]
            get;
        }
        
        /// <summary>
        /// The tablet's capability as resolution.
        /// </summary>
        [DispId(3079)]
        ushort resolution
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3079)]
            get;
        }
        
        /// <summary>
        /// The tablet's capability as zlibColorSupport
        /// </summary>
        [DispId(3080)]
        byte zlibColorSupport
        {
            // Returned as a raw byte. This interface assigns no meaning to its bits.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3080)]
            get;
        }
    }
}
