/*
 * Checks the AxAnimatedGif wrapper without a live ActiveX control. Events fed in through
 * AxAnimatedGifEventMulticaster must reach the matching handler with the control as sender.
 * Playback calls must throw while no control is attached, and must reach an AnimatedGifStandIn
 * once it is placed in the private ocx field by reflection.
 */
namespace ANIMATEDGIFLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Windows.Forms;
    using AxANIMATEDGIFLib;
    using Stubs;
    using Xunit;

    public class AxAnimatedGifTests
    {
        [Fact]
        public void ControlEventsReachEachOwnHandlerWithTheHostedControlAsSender()
        {
            var fired = new List<string>();
            using (var control = new AxAnimatedGif())
            {
                // Each handler checks its sender and then records its name, so the final list
                // shows both which handlers ran and in what order.
                EventHandler Record(string name) => (sender, e) => { Assert.Same(control, sender); fired.Add(name); };
                control.IE4Restore += Record("IE4Restore");
                control.LeftMouseDown += Record("LeftMouseDown");
                control.LeftMouseUp += Record("LeftMouseUp");
                control.RightMouseDown += Record("RightMouseDown");
                control.RightMouseUp += Record("RightMouseUp");

                // The multicaster's methods are called directly, so no connection point or advise
                // step is involved.
                var multicaster = new AxAnimatedGifEventMulticaster(control);
                multicaster.IE4Restore();
                multicaster.LeftMouseDown();
                multicaster.LeftMouseUp();
                multicaster.RightMouseDown();
                multicaster.RightMouseUp();
            }
            // The check runs after disposal, and exact list equality means each handler fired
            // once, in raise order.
            Assert.Equal(new[] { "IE4Restore", "LeftMouseDown", "LeftMouseUp", "RightMouseDown", "RightMouseUp" }, fired);
        }

        [Fact]
        public void PlaybackWithoutAnAttachedControlThrows()
        {
            using (var control = new AxAnimatedGif())
            {
                // Nothing has been placed in ocx here, so the call must fail.
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Play());
            }
        }

        [Fact]
        public void PlaybackReachesTheAttachedControl()
        {
            var standIn = new AnimatedGifStandIn();
            using (var control = new AxAnimatedGif())
            {
                // Mono's AxHost attaches no control, so the stand-in goes where AttachInterfaces keeps it.
                typeof(AxAnimatedGif).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, standIn);
                control.Play();
                control.PlayOnce();
                control.Stop();
            }
            // Exact equality means no other recorded method, such as AboutBox, ran, including
            // during disposal.
            Assert.Equal(new[] { "Play", "PlayOnce", "Stop" }, standIn.Calls);
        }
    }
}
