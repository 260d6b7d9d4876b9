namespace wgssSTU
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The IComponentFiles interface implements a collection of component files.  Usually, this
    /// collection has just a couple elements but there are no limits to how many elements it can
    /// include.
    /// </summary>
    [Guid("2000A6E2-D773-4829-9B61-78DAC3CCAD82")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    [ComImport()]
    public interface IComponentFiles : IEnumerable
    {
        /// <summary>
        /// Returns an enumerator that can iterate through a collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the IComponentFiles element specified by the index.
        /// </summary>
        [DispId(0)]
        IComponentFile this[[MarshalAs(UnmanagedType.Struct)] [In()] object index]
        {
            // DispId 0 makes this the default member, so late-bound callers can write files(i).
            // The index travels as a VARIANT, so the native side decides which types it accepts.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
            get;
        }
        
        /// <summary>
        /// Returns the number of elements in the IComponentFile collection.
        /// </summary>
        [DispId(8193)]
        int Count
        {
            // A signed int to match the 32-bit COM long. An empty collection reports 0.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8193)]
            get;
        }
    }
}
