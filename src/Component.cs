namespace wgssSTU
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The coclass interface of ComponentClass. It shares IComponent's IID, so creating a Component
    /// creates a ComponentClass.
    /// </summary>
    [Guid("20001D33-3D2C-4E4D-AFE8-5E5D446637FD")]
    [CoClass(typeof(ComponentClass))]
    [ComImport()]
    public interface Component : IComponent
    {
    }
}
