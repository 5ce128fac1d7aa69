namespace MMDTCLib.Example
{
    using System;
    using System.Runtime.InteropServices;
    using MMDTCLib;
    using Stubs;

    /// <summary>
    /// Subscribes to ClickIn through _TransEvents_Event, as a caller of the component does. The
    /// runtime's part, creating the provider that ComEventInterface names over the component, is
    /// done here by hand, over the stand-in component in stubs/.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            TransEventsSource component = new TransEventsSource();
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(_TransEvents_Event), typeof(ComEventInterfaceAttribute));
            _TransEvents_Event events = (_TransEvents_Event)Activator.CreateInstance(attribute.EventProvider, component);
            Console.WriteLine("provider: " + events.GetType().FullName);

            _TransEvents_ClickInEventHandler first = delegate(int x, int y) { Console.WriteLine("first handler: ClickIn(" + x + ", " + y + ")"); };
            _TransEvents_ClickInEventHandler second = delegate(int x, int y) { Console.WriteLine("second handler: ClickIn(" + x + ", " + y + ")"); };
            events.ClickIn += first;
            events.ClickIn += second;

            component.ClickIn(10, 20);
            component.ClickIn(30, 40);

            // Removing the last handler would release the connection point, which Mono refuses for a
            // managed object; the second handler stays until Dispose instead.
            events.ClickIn -= first;
            Console.WriteLine("first handler removed");
            component.ClickIn(50, 60);

            ((IDisposable)events).Dispose();
            Console.WriteLine("provider disposed");
            component.ClickIn(70, 80);
        }
    }
}
