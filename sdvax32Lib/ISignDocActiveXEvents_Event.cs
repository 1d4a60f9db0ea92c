namespace sdvax32Lib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET events of the source interface ISignDocActiveXEvents, one per method. The event
    /// provider attaches each handler to the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(ISignDocActiveXEvents), typeof(ISignDocActiveXEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ISignDocActiveXEvents_Event
    {
        event ISignDocActiveXEvents_destroyed_1EventHandler destroyed_1;
        event ISignDocActiveXEvents_customContextMenuRequestedEventHandler customContextMenuRequested;
        event ISignDocActiveXEvents_currentChangedEventHandler currentChanged;
        event ISignDocActiveXEvents_widgetRemovedEventHandler widgetRemoved;
        event ISignDocActiveXEvents_contextMenuRequestedEventHandler contextMenuRequested;
    }
}
