namespace ANIMATEDGIFLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control's events as .NET events; when a handler is added to the COM object, the runtime
    /// creates the provider that ComEventInterface names, for the source interface it names.
    /// </summary>
    [ComEventInterface(typeof(_DAnimatedGifEvents), typeof(_DAnimatedGifEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _DAnimatedGifEvents_Event
    {
        event _DAnimatedGifEvents_IE4RestoreEventHandler IE4Restore;
        event _DAnimatedGifEvents_LeftMouseDownEventHandler LeftMouseDown;
        event _DAnimatedGifEvents_LeftMouseUpEventHandler LeftMouseUp;
        event _DAnimatedGifEvents_RightMouseDownEventHandler RightMouseDown;
        event _DAnimatedGifEvents_RightMouseUpEventHandler RightMouseUp;
    }
}
