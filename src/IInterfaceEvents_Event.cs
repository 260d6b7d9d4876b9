namespace wgssSTU
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events that .NET code adds handlers to. ComEventInterface names
    /// IInterfaceEvents_EventProvider, which the runtime creates for the COM object when a caller
    /// first adds a handler.
    /// </summary>
    [ComEventInterface(typeof(IInterfaceEvents), typeof(IInterfaceEvents_EventProvider))]
    public interface IInterfaceEvents_Event {
        event IInterfaceEvents_onReportEventHandler onReport;
    }
}
