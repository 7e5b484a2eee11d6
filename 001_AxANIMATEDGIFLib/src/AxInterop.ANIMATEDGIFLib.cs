namespace AxANIMATEDGIFLib
{
    using System;

    /// <summary>
    ///Accessor class role of the event multiplexing.
    ///</summary>
    public class AxAnimatedGifEventMulticaster : ANIMATEDGIFLib._DAnimatedGifEvents
    {
        /// <summary>
        /// All five events are forwarded to this control, which is also passed as the sender, so
        /// handlers see the hosting control rather than the multicaster.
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
            // The COM event carries no data, so each relay raises the control's event with a new
            // empty EventArgs; the other handlers follow the same pattern.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnIE4Restore(parent, e);
        }
        /// <summary>
        ///ActiveX control _DAnimatedGifEvent_LeftMouseDown multicast event
        ///</summary>
        public virtual void LeftMouseDown()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnLeftMouseDown(parent, e);
        }
        /// <summary>
        ///ActiveX control _DAnimatedGifEvent_RightMouseDown multicast event
        ///</summary>
        public virtual void RightMouseDown()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnRightMouseDown(parent, e);
        }
        /// <summary>
        ///ActiveX control _DAnimatedGifEvent_LeftMouseUp multicast event
        ///</summary>
        public virtual void LeftMouseUp()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnLeftMouseUp(parent, e);
        }
        /// <summary>
        ///ActiveX control _DAnimatedGifEvent_RightMouseUp multicast event
        ///</summary>
        public virtual void RightMouseUp()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnRightMouseUp(parent, e);
        }
    }
}
