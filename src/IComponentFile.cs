namespace wgssSTU
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The IComponentFile interface provides information about a single component file.
    /// </summary>
    [Guid("20005C8A-5280-4C4D-8565-DED24A3672F5")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    [ComImport()]
    public interface IComponentFile
    {
        /// <summary>
        /// BStr that contains the name of a single component file.  This is the path of the file
        /// relative to the component folder that holds it.
        /// </summary>
        [DispId(8449)]
        string name
        {
            // The path is relative to its component folder, so it needs that folder to locate the
            // file.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8449)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// BStr that contains the version of a single component file. Currently, version strings are of the format "Major.Minor.Build.PrivateBuild"
        /// </summary>
        [DispId(8450)]
        string version
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8450)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
