/*
 * Checks the event provider that ComEventInterface names on _DAnimatedGifEvents_Event, built by
 * reflection around an AnimatedGifStandIn acting as its connection point container. Tests add and
 * remove handlers through the provider and raise events through the container's advised sinks.
 * They then read the fired list and the Sinks dictionary to see which handlers ran and which
 * connections remain open.
 */
namespace ANIMATEDGIFLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Stubs;
    using Xunit;

    public class ComEventTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with an empty container
        /// and an empty fired list.
        /// </summary>
        private readonly AnimatedGifStandIn standIn = new AnimatedGifStandIn();
        private readonly List<string> fired = new List<string>();
        /// <summary>
        /// This is the provider object; it is also cast to IDisposable in the disposal test.
        /// </summary>
        private readonly _DAnimatedGifEvents_Event events;

        public ComEventTests()
        {
            // The runtime creates the provider that the event interface names, with the COM object as its container.
            var named = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(_DAnimatedGifEvents_Event), typeof(ComEventInterfaceAttribute));
            events = (_DAnimatedGifEvents_Event) Activator.CreateInstance(named.EventProvider, standIn);
        }

        /// <summary>
        /// Each event is raised once in this fixed order, which is the order the expected lists
        /// use.
        /// </summary>
        private void RaiseAll()
        {
            standIn.Raise(sink => sink.IE4Restore());
            standIn.Raise(sink => sink.LeftMouseDown());
            standIn.Raise(sink => sink.LeftMouseUp());
            standIn.Raise(sink => sink.RightMouseDown());
            standIn.Raise(sink => sink.RightMouseUp());
        }

        /// <summary>
        /// These are method groups, so a later -= builds an equal delegate (same target and method)
        /// and removes what += added.
        /// </summary>
        private void IE4Restore() { fired.Add("IE4Restore"); }
        private void LeftMouseDown() { fired.Add("LeftMouseDown"); }
        private void LeftMouseUp() { fired.Add("LeftMouseUp"); }
        private void RightMouseDown() { fired.Add("RightMouseDown"); }
        private void RightMouseUp() { fired.Add("RightMouseUp"); }

        private void AddAll()
        {
            events.IE4Restore += IE4Restore;
            events.LeftMouseDown += LeftMouseDown;
            events.LeftMouseUp += LeftMouseUp;
            events.RightMouseDown += RightMouseDown;
            events.RightMouseUp += RightMouseUp;
        }

        private void RemoveAll()
        {
            events.IE4Restore -= IE4Restore;
            events.LeftMouseDown -= LeftMouseDown;
            events.LeftMouseUp -= LeftMouseUp;
            events.RightMouseDown -= RightMouseDown;
            events.RightMouseUp -= RightMouseUp;
        }

        [Fact]
        public void EachHandlerGetsItsOwnEventAndNoOther()
        {
            AddAll();
            RaiseAll();
            Assert.Equal(new[] { "IE4Restore", "LeftMouseDown", "LeftMouseUp", "RightMouseDown", "RightMouseUp" }, fired);
        }

        [Fact]
        public void ARemovedHandlerGetsNoMoreEventsAndOneAddedTwiceIsRemovedTwice()
        {
            // Removing a handler that was never added does nothing.
            RemoveAll();
            // This is added first, so it fires ahead of the IE4Restore handler: adding twice and
            // removing once leaves one copy of each, hence the six entries below.
            events.IE4Restore += () => fired.Add("stays");
            AddAll();
            AddAll();
            RemoveAll();
            RaiseAll();
            Assert.Equal(new[] { "stays", "IE4Restore", "LeftMouseDown", "LeftMouseUp", "RightMouseDown", "RightMouseUp" }, fired);

            fired.Clear();
            // The second removal takes out the remaining copies, leaving only the lambda.
            RemoveAll();
            RaiseAll();
            Assert.Equal(new[] { "stays" }, fired);
            // The one sink left is the connection still carrying the lambda.
            Assert.Single(standIn.Sinks);
        }

        [Fact]
        public void DisposeEndsEveryConnection()
        {
            AddAll();
            // Every connection is ended first; releasing the connection point then needs a real COM object.
            Assert.Throws<ArgumentException>(() => ((IDisposable) events).Dispose());
            // Raising after disposal reaches nothing, and no sink remains advised on the
            // container.
            RaiseAll();
            Assert.Empty(fired);
            Assert.Empty(standIn.Sinks);
        }
    }
}
