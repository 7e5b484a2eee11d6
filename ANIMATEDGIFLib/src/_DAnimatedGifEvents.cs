/*
 * Declares the outgoing events the component raises. Each event is a parameterless call identified
 * by DispId, and the sink helper implements this interface to receive those calls.
 */
namespace ANIMATEDGIFLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only event interface: calls arrive by DispId, so these ids, not
    /// method order, must match the component.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("50E43D85-A74D-11D0-98CE-004005249458"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DAnimatedGifEvents
    {
        /// <summary>
        /// The declaration order runs through ids 5, 4, 2, 3, 1. For example, when the component
        /// fires id 2, the call lands in LeftMouseUp and nowhere else, so changing an id reroutes
        /// an event.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void IE4Restore();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void LeftMouseDown();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void LeftMouseUp();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RightMouseDown();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void RightMouseUp();
    }
}
