namespace wgssSTU
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The ICapability2 interface implements a read-only object that describes the capabilities/limitations of the tablet.
    /// </summary>
    [Guid("2000DFE5-698E-43D2-B9F2-457127B7243A")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    [ComImport()]
    public interface ICapability2 : ICapability
    {
        /// <summary>
        /// The tablet's capability as maxX.
        /// </summary>
        [DispId(3073)]
        new ushort tabletMaxX
        {
            // COM interop does not place inherited members in the derived vtable. So every
            // ICapability member is redeclared with new, in the same order and with the same
            // DispId, before the added member.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3073)]
            get;
        }
        
        /// <summary>
        /// The tablet's capability as maxY.
        /// </summary>
        [DispId(3074)]
        new ushort tabletMaxY
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3074)]
            get;
        }
        
        /// <summary>
        /// The tablet's capability as maxPressure.
        /// </summary>
        [DispId(3075)]
        new ushort tabletMaxPressure
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3075)]
            get;
        }
        
        /// <summary>
        /// The tablet's capability as screenWidth.
        /// </summary>
        [DispId(3076)]
        new ushort screenWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3076)]
            get;
        }
        
        /// <summary>
        /// The tablet's capability as screenHeight.
        /// </summary>
        [DispId(3077)]
        new ushort screenHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3077)]
            get;
        }
        
        /// <summary>
        /// The tablet's capability as maxReportRate.
        /// </summary>
        [DispId(3078)]
        new byte maxReportRate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3078)]
            get;
        }
        
        /// <summary>
        /// The tablet's capability as resolution.
        /// </summary>
        [DispId(3079)]
        new ushort resolution
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3079)]
            get;
        }
        
        /// <summary>
        /// The tablet's capability as zlibColorSupport
        /// </summary>
        [DispId(3080)]
        new byte zlibColorSupport
        {
            // This is the last inherited slot. The order up to here must match ICapability
            // exactly.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3080)]
            get;
        }
        
        /// <summary>
        /// The tablet's capability as encoding flags
        /// </summary>
        [DispId(3081)]
        byte encodingFlag
        {
            // encodingFlag is the only new member and must stay after all redeclared ones.
            // Inserting it earlier shifts the vtable slots.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3081)]
            get;
        }
    }
}
