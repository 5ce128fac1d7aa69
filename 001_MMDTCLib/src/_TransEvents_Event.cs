namespace MMDTCLib
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Managed event interface of _TransEvents. ComEventInterface names the provider that the
    /// runtime creates over the component when a caller subscribes through this interface.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_TransEvents), typeof(_TransEvents_EventProvider))]
    public interface _TransEvents_Event
    {
        event _TransEvents_ClickInEventHandler ClickIn;
    }
}
