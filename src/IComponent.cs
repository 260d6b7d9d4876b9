namespace wgssSTU
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The IComponent interface implements a consistent interface to
    /// components.
    /// </summary>
    [Guid("20001D33-3D2C-4E4D-AFE8-5E5D446637FD")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    [ComImport()]
    public interface IComponent
    {
        /// <summary>
        /// The getProperty method is reserved for include with components that
        /// support properties.  It takes a property name and returns a the value or null
        /// if there is no such property
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(7937)]
        object getProperty([In()] [MarshalAs(UnmanagedType.BStr)] string name);
        
        /// <summary>
        /// The setProperty method is reserved for include with components that
        /// support properties.  It takes a property name and a value and returns
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7938)]
        void setProperty([In()] [MarshalAs(UnmanagedType.BStr)] string name, [In()] [MarshalAs(UnmanagedType.Struct)] object value);
        
        /// <summary>
        /// The componentFiles method returns a collection of the files that are in the component.
        /// This may include files that are documentation or define optional parts of the API
        /// that are not supported by the wgssSTU.Tablet object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7939)]
        IComponentFiles componentFiles();
        
        /// <summary>
        /// This method returns a long string that contains infomation about the version. When describing the error, the flag value 
        /// should be 0, all information about the version appear in the diagnostic string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(7940)]
        string diagnosticInformation([In()] uint flag = 0);
    }
}
