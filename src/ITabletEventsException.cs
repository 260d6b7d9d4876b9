namespace wgssSTU
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The payload of onGetReportException. The IID is this library's own, not the native
    /// component's.
    /// </summary>
    [Guid("3D8516A6-F5FB-4B5F-8D76-B8B6F97B66F2")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    [ComImport()]
    public interface ITabletEventsException
    {
    }
}
