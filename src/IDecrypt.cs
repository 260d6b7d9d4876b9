/*
 * A COM dual interface whose only member is a read-write data property of type System.Array, with
 * both accessors carried out by the COM object; the getter and setter share dispatch ID 5633, so
 * late-bound callers reach the same property.
 */
namespace wgssSTU
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The IDecrypt interface exposes a block of data bytes.
    /// </summary>
    [Guid("20007FDA-B1C5-44F2-A8F8-AFCD4E6A76C2")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    [ComImport()]
    public interface IDecrypt
    {
        /// <summary>
        /// The data bytes.
        /// </summary>
        [DispId(5633)]
        Array data
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(5633)]
            get;
            // Because of [In], the array is marshalled only from caller to callee, and changes the
            // COM object makes to it are not copied back.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(5633)]
            [param: In()]
            set;
        }
    }
}
