/*
 * Declares the dispatch-only interface for the control's methods, which the class implements with
 * the same ids. Because it is an IDispatch interface, every call travels through IDispatch::Invoke
 * with the DispId, and the order of declarations does not matter.
 */
namespace ANIMATEDGIFLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden keeps this interface out of type-library browsers, so callers normally use
    /// AnimatedGif or the class.
    /// </summary>
    [ComImport, Guid("50E43D84-A74D-11D0-98CE-004005249458"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DAnimatedGif
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MVSGIF();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Play();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void PlayOnce();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void Stop();
    }
}
