// Stand-in for the AnimatedGif ActiveX control, which these machines can't have (there is no COM
// and no ActiveX here). It records the calls it gets, keeps the sinks advised on its one connection
// point, for _DAnimatedGifEvents, and raises the control's events to them.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using ANIMATEDGIFLib;

    public class AnimatedGifStandIn : _DAnimatedGif, UCOMIConnectionPointContainer, UCOMIConnectionPoint
    {
        public readonly List<string> Calls = new List<string>();
        public readonly Dictionary<int, _DAnimatedGifEvents> Sinks = new Dictionary<int, _DAnimatedGifEvents>();
        private int lastCookie;

        public void AboutBox() { Calls.Add("AboutBox"); }
        public void MVSGIF() { Calls.Add("MVSGIF"); }
        public void Play() { Calls.Add("Play"); }
        public void PlayOnce() { Calls.Add("PlayOnce"); }
        public void Stop() { Calls.Add("Stop"); }

        /// <summary>Raises one event to every advised sink, as the control does when it is clicked.</summary>
        public void Raise(Action<_DAnimatedGifEvents> raise)
        {
            foreach (_DAnimatedGifEvents sink in new List<_DAnimatedGifEvents>(Sinks.Values))
                raise(sink);
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            if (riid != typeof(_DAnimatedGifEvents).GUID)
                throw new COMException("No connection point for " + riid, unchecked((int) 0x80040200)); // CONNECT_E_NOCONNECTION
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, (_DAnimatedGifEvents) pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            Sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out UCOMIEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}
