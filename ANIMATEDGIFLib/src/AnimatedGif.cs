namespace ANIMATEDGIFLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: it carries the Guid of _DAnimatedGif, and CoClass makes
    /// <c>new AnimatedGif()</c> create AnimatedGifClass.
    /// </summary>
    [ComImport, Guid("50E43D84-A74D-11D0-98CE-004005249458"), CoClass(typeof(AnimatedGifClass))]
    public interface AnimatedGif : _DAnimatedGif, _DAnimatedGifEvents_Event
    {
    }
}
