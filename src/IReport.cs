namespace wgssSTU
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The IReport interface exposes the bytes of a report that onReport delivers. The IID is this
    /// library's own, not the native component's.
    /// </summary>
    [Guid("6B70F986-53FC-47ED-9F12-6005624757BC")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    [ComImport()]
    public interface IReport
    {
        /// <summary>
        /// The report bytes.
        /// </summary>
        Array data
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
