namespace wgssSTU
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The predicate that IInterfaceQueue.waitGetReportPredicate waits on. The IID is this
    /// library's own, not the native component's.
    /// </summary>
    [Guid("D7A57AA5-043F-4666-95D8-525D9263837B")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    [ComImport()]
    public interface IPredicate
    {
    }
}
