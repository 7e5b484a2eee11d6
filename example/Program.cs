// Puts an AxAnimatedGif on a form, joins it to the control's stand-in as the host would, raises the
// stand-in's events and prints what the form's handlers and the COM event handlers got.
namespace Example
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using ANIMATEDGIFLib;
    using AxANIMATEDGIFLib;
    using Stubs;

    internal static class Program
    {
        private static void RaiseAll(AnimatedGifStandIn standIn)
        {
            standIn.Raise(sink => sink.IE4Restore());
            standIn.Raise(sink => sink.LeftMouseDown());
            standIn.Raise(sink => sink.LeftMouseUp());
            standIn.Raise(sink => sink.RightMouseDown());
            standIn.Raise(sink => sink.RightMouseUp());
        }

        private static void Main()
        {
            var standIn = new AnimatedGifStandIn();
            using (var form = new Form())
            {
                var gif = new AxAnimatedGif();
                form.Controls.Add(gif);
                gif.IE4Restore += (sender, e) => Console.WriteLine("form: IE4Restore from " + sender.GetType().Name);
                gif.LeftMouseDown += (sender, e) => Console.WriteLine("form: LeftMouseDown from " + sender.GetType().Name);
                gif.LeftMouseUp += (sender, e) => Console.WriteLine("form: LeftMouseUp from " + sender.GetType().Name);
                gif.RightMouseDown += (sender, e) => Console.WriteLine("form: RightMouseDown from " + sender.GetType().Name);
                gif.RightMouseUp += (sender, e) => Console.WriteLine("form: RightMouseUp from " + sender.GetType().Name);

                // This machine's AxHost creates no control: connect the multicaster as CreateSink does.
                Guid iid = typeof(_DAnimatedGifEvents).GUID;
                UCOMIConnectionPoint point;
                standIn.FindConnectionPoint(ref iid, out point);
                int cookie;
                point.Advise(new AxAnimatedGifEventMulticaster(gif), out cookie);
                RaiseAll(standIn);
                point.Unadvise(cookie);
            }

            // The COM event interface, through the provider that the runtime creates for it.
            var named = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(_DAnimatedGifEvents_Event), typeof(ComEventInterfaceAttribute));
            var events = (_DAnimatedGifEvents_Event) Activator.CreateInstance(named.EventProvider, standIn);
            events.IE4Restore += () => Console.WriteLine("COM: IE4Restore");
            events.LeftMouseDown += () => Console.WriteLine("COM: LeftMouseDown");
            events.LeftMouseUp += () => Console.WriteLine("COM: LeftMouseUp");
            events.RightMouseDown += () => Console.WriteLine("COM: RightMouseDown");
            events.RightMouseUp += () => Console.WriteLine("COM: RightMouseUp");
            RaiseAll(standIn);
        }
    }
}
