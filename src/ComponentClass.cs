namespace wgssSTU
{
    using ComTypes = System.Runtime.InteropServices.ComTypes;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The ComponentClass class implements the IComponent interface.
    /// </summary>
    [Guid("20000000-5D96-46B0-895F-B0CC7295E44D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ComponentClass : IComponent, Component
    {
        /// <summary>
        /// The getProperty method is reserved for include with components that
        /// support properties.  It takes a property name and returns a the value or null
        /// if there is no such property
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7937)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object getProperty([In][MarshalAs(UnmanagedType.BStr)] string name);

        /// <summary>
        /// The setProperty method is reserved for include with components that
        /// support properties.  It takes a property name and a value and returns
        /// </summary>
        [DispId(7938)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setProperty([In][MarshalAs(UnmanagedType.BStr)] string name, [In][MarshalAs(UnmanagedType.Struct)] object value);

        /// <summary>
        /// The componentFiles method returns a collection of the files that are in the component.
        /// This may include files that are documentation or define optional parts of the API
        /// that are not supported by the wgssSTU.Tablet object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7939)]
        public virtual extern IComponentFiles componentFiles();
        
        /// <summary>
        /// This method returns a long string that contains infomation about the version. When describing the error, the flag value 
        /// should be 0, all information about the version appear in the diagnostic string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(7940)]
        public virtual extern string diagnosticInformation([In] uint flag = 0);
    }
}
