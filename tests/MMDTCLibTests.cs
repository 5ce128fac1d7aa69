/*
 * Checks the event provider that the interop library declares for ClickIn. The tests subscribe
 * through the _TransEvents_Event view, raise ClickIn on the component, and read the calls back
 * from the received list. xUnit builds a new instance for each test, so each test gets a fresh
 * component, list and provider.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using MMDTCLib;
    using Stubs;
    using Xunit;

    public class MMDTCLibTests
    {
        private readonly TransEventsSource component = new TransEventsSource();
        private readonly List<string> received = new List<string>();
        private readonly _TransEvents_Event events;

        public MMDTCLibTests()
        {
            // As the runtime does: the attribute names the provider to create over the component.
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(_TransEvents_Event), typeof(ComEventInterfaceAttribute));
            // The provider is created with the component as its only constructor argument; if the
            // attribute were missing, attribute would be null and this line would throw.
            events = (_TransEvents_Event)Activator.CreateInstance(attribute.EventProvider, component);
        }

        /// <summary>
        /// Each call records the handler's name and the position, so received shows which handlers
        /// ran and in what order.
        /// </summary>
        private _TransEvents_ClickInEventHandler Handler(string name)
        {
            return delegate(int x, int y) { received.Add(name + " " + x + "," + y); };
        }

        [Fact]
        public void ClickInReachesEachSubscribedHandlerWithItsPosition()
        {
            events.ClickIn += Handler("a");
            events.ClickIn += Handler("b");
            component.ClickIn(10, 20);
            Assert.Equal(new[] { "a 10,20", "b 10,20" }, received);
        }

        [Fact]
        public void RemovingOneHandlerLeavesTheOtherDelivering()
        {
            _TransEvents_ClickInEventHandler a = Handler("a");
            events.ClickIn += a;
            events.ClickIn += Handler("b");
            events.ClickIn -= a;
            component.ClickIn(1, 2);
            Assert.Equal(new[] { "b 1,2" }, received);
        }

        [Fact]
        public void ADelegateAddedTwiceNeedsTwoRemovals()
        {
            _TransEvents_ClickInEventHandler a = Handler("a");
            events.ClickIn += a;
            events.ClickIn += a;
            events.ClickIn += Handler("b");
            // Only one of the two copies of a goes, so ClickIn(1, 2) still reaches a and b; the
            // second removal leaves only b for ClickIn(3, 4).
            events.ClickIn -= a;
            component.ClickIn(1, 2);
            events.ClickIn -= a;
            component.ClickIn(3, 4);
            Assert.Equal(new[] { "a 1,2", "b 1,2", "b 3,4" }, received);
        }

        [Fact]
        public void DisposeUnadvisesEverySinkStillHeld()
        {
            events.ClickIn += Handler("a");
            events.ClickIn += Handler("b");
            ((IDisposable)events).Dispose();
            component.ClickIn(1, 2);
            Assert.Empty(received);
        }
    }
}
