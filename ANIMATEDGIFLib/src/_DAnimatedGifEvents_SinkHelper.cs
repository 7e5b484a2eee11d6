/*
 * Receives _DAnimatedGifEvents calls from the component and forwards each one to its matching
 * delegate field. When that field is null, the call does nothing. Only code in this assembly can
 * create a sink, while its public fields let whoever holds it set the handlers and the cookie.
 */
namespace ANIMATEDGIFLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no class interface, COM callers see this object only as _DAnimatedGifEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DAnimatedGifEvents_SinkHelper : _DAnimatedGifEvents
    {
        // Methods
        internal _DAnimatedGifEvents_SinkHelper()
        {
            // A new sink starts with no handlers, so any event that arrives before a delegate is
            // assigned is ignored.
            this.m_dwCookie = 0;
            this.m_IE4RestoreDelegate = null;
            this.m_LeftMouseDownDelegate = null;
            this.m_RightMouseDownDelegate = null;
            this.m_LeftMouseUpDelegate = null;
            this.m_RightMouseUpDelegate = null;
        }

        public void IE4Restore()
        {
            // Without this check, an event with no subscriber would throw NullReferenceException
            // out of this method back toward the component.
            if (this.m_IE4RestoreDelegate != null)
            {
                // If handlers were combined into this field, all of them run in order. An
                // exception from one handler stops the rest and leaves this method.
                this.m_IE4RestoreDelegate();
            }
        }

        public void LeftMouseDown()
        {
            if (this.m_LeftMouseDownDelegate != null)
            {
                this.m_LeftMouseDownDelegate();
            }
        }

        public void RightMouseDown()
        {
            if (this.m_RightMouseDownDelegate != null)
            {
                this.m_RightMouseDownDelegate();
            }
        }

        public void LeftMouseUp()
        {
            if (this.m_LeftMouseUpDelegate != null)
            {
                this.m_LeftMouseUpDelegate();
            }
        }

        public void RightMouseUp()
        {
            if (this.m_RightMouseUpDelegate != null)
            {
                this.m_RightMouseUpDelegate();
            }
        }


        // Fields
        public int m_dwCookie;
        /// <summary>
        /// Each field serves one event. A null field means that event has no subscriber, and
        /// combining delegates lets several handlers share one event.
        /// </summary>
        public _DAnimatedGifEvents_IE4RestoreEventHandler m_IE4RestoreDelegate;
        public _DAnimatedGifEvents_LeftMouseDownEventHandler m_LeftMouseDownDelegate;
        public _DAnimatedGifEvents_LeftMouseUpEventHandler m_LeftMouseUpDelegate;
        public _DAnimatedGifEvents_RightMouseDownEventHandler m_RightMouseDownDelegate;
        public _DAnimatedGifEvents_RightMouseUpEventHandler m_RightMouseUpDelegate;
    }
}
