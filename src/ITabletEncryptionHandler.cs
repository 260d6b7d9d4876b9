namespace wgssSTU
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The encryption handler that IJScript.toTabletEncryptionHandler returns. The IID is this
    /// library's own, not the native component's.
    /// </summary>
    [Guid("F4754F62-ED07-4982-9A1F-C9ED9C446EEF")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    [ComImport()]
    public interface ITabletEncryptionHandler
    {
    }
    
    /// <summary>
    /// The encryption handler that IJScript2.toTabletEncryptionHandler2 returns. The IID is this
    /// library's own, not the native component's.
    /// </summary>
    [Guid("C9E2F401-91E5-460F-A7DF-960CFBB87A25")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    [ComImport()]
    public interface ITabletEncryptionHandler2
    {
    }
}
