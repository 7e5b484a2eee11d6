/*
 * Parameterless handler type for LeftMouseDown, hidden from COM callers.
 */
namespace ANIMATEDGIFLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DAnimatedGifEvents_LeftMouseDownEventHandler();
}
