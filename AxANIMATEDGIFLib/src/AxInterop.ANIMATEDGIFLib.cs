/*
 * Hosts an ActiveX animated-GIF control as a Windows Forms control and turns its COM events into
 * .NET events. AttachInterfaces casts the hosted object to _DAnimatedGif and stores it in ocx. The
 * five action methods go through Attached, which throws until ocx is set. CreateSink links a new
 * multicaster to the control's event interface through a connection-point cookie, and DetachSink
 * disconnects that cookie. When the control fires an event, the multicaster calls the matching
 * internal Raise method on its parent, which invokes any subscribed handlers with the parent as
 * sender.
 */
namespace AxANIMATEDGIFLib
{
    using System;

    /// <summary>
    /// The ActiveX control hosted as a Windows Forms control, for the control's CLSID.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{50e43d86-a74d-11d0-98ce-004005249458}")]
    public class AxAnimatedGif : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces assigns it. Attached guards every action call on it, and
        /// CreateSink hands it to the cookie.
        /// </summary>
        private ANIMATEDGIFLib._DAnimatedGif ocx;
        private AxAnimatedGifEventMulticaster eventMulticaster;
        /// <summary>
        /// Holds the event connection made in CreateSink so that DetachSink can disconnect the same
        /// one later.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The base takes the CLSID without braces, the same value as the ClsidAttribute on the
        /// class.
        /// </summary>
        public AxAnimatedGif() : base("50e43d86-a74d-11d0-98ce-004005249458")
        {
        }

        public event System.EventHandler IE4Restore;
        public event System.EventHandler LeftMouseDown;
        public event System.EventHandler LeftMouseUp;
        public event System.EventHandler RightMouseDown;
        public event System.EventHandler RightMouseUp;

        public virtual void AboutBox()
        {
            // Each action method passes its own name so that a failure caused by calling too early
            // names the method involved.
            this.Attached("AboutBox").AboutBox();
        }

        public virtual void MVSGIF()
        {
            this.Attached("MVSGIF").MVSGIF();
        }

        public virtual void Play()
        {
            this.Attached("Play").Play();
        }

        public virtual void PlayOnce()
        {
            this.Attached("PlayOnce").PlayOnce();
        }

        public virtual void Stop()
        {
            this.Attached("Stop").Stop();
        }

        /// <summary>
        /// The attached control, for the named method; while none is attached the call is refused.
        /// </summary>
        private ANIMATEDGIFLib._DAnimatedGif Attached(string method)
        {
            if (this.ocx == null)
            {
                // The exception carries the method name and the MethodInvoke kind, so an early
                // call such as Play reports that "Play" could not be invoked.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(method, System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx;
        }

        protected override void CreateSink()
        {
            this.eventMulticaster = new AxAnimatedGifEventMulticaster(this);
            // This subscribes the multicaster to _DAnimatedGifEvents on ocx, so ocx must already
            // be attached before the sink is created.
            this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ANIMATEDGIFLib._DAnimatedGifEvents));
        }

        protected override void DetachSink()
        {
            this.cookie.Disconnect();
        }

        protected override void AttachInterfaces()
        {
            // The cast throws InvalidCastException if the hosted object does not implement
            // _DAnimatedGif.
            this.ocx = (ANIMATEDGIFLib._DAnimatedGif) this.GetOcx();
        }

        internal void RaiseOnIE4Restore(object sender, System.EventArgs e)
        {
            // When no handler is subscribed, the event is null and nothing is raised.
            if (this.IE4Restore != null)
            {
                this.IE4Restore(sender, e);
            }
        }

        internal void RaiseOnLeftMouseDown(object sender, System.EventArgs e)
        {
            if (this.LeftMouseDown != null)
            {
                this.LeftMouseDown(sender, e);
            }
        }

        internal void RaiseOnLeftMouseUp(object sender, System.EventArgs e)
        {
            if (this.LeftMouseUp != null)
            {
                this.LeftMouseUp(sender, e);
            }
        }

        internal void RaiseOnRightMouseDown(object sender, System.EventArgs e)
        {
            if (this.RightMouseDown != null)
            {
                this.RightMouseDown(sender, e);
            }
        }

        internal void RaiseOnRightMouseUp(object sender, System.EventArgs e)
        {
            if (this.RightMouseUp != null)
            {
                this.RightMouseUp(sender, e);
            }
        }
    }

    /// <summary>
    ///Accessor class role of the event multiplexing.
    ///</summary>
    public class AxAnimatedGifEventMulticaster : ANIMATEDGIFLib._DAnimatedGifEvents
    {
        /// <summary>
        /// Every forwarded event goes to this control, which becomes the sender seen by handlers.
        /// </summary>
        private AxAnimatedGif parent;
        public AxAnimatedGifEventMulticaster(AxAnimatedGif parent)
        {
            this.parent = parent;
        }
        /// <summary>
        ///ActiveX control _DAnimatedGifEvent_IE4Restore multicast event
        ///</summary>
        public virtual void IE4Restore()
        {
            // The control's events carry no arguments, so each one is passed on with a new empty
            // EventArgs.
            parent.RaiseOnIE4Restore(parent, new System.EventArgs());
        }
        /// <summary>
        ///ActiveX control _DAnimatedGifEvent_LeftMouseDown multicast event
        ///</summary>
        public virtual void LeftMouseDown()
        {
            parent.RaiseOnLeftMouseDown(parent, new System.EventArgs());
        }
        /// <summary>
        ///ActiveX control _DAnimatedGifEvent_RightMouseDown multicast event
        ///</summary>
        public virtual void RightMouseDown()
        {
            parent.RaiseOnRightMouseDown(parent, new System.EventArgs());
        }
        /// <summary>
        ///ActiveX control _DAnimatedGifEvent_LeftMouseUp multicast event
        ///</summary>
        public virtual void LeftMouseUp()
        {
            parent.RaiseOnLeftMouseUp(parent, new System.EventArgs());
        }
        /// <summary>
        ///ActiveX control _DAnimatedGifEvent_RightMouseUp multicast event
        ///</summary>
        public virtual void RightMouseUp()
        {
            parent.RaiseOnRightMouseUp(parent, new System.EventArgs());
        }
    }
}
