/*
 * Exposes a COM control class to .NET code. Creating it instantiates the component registered
 * under the class Guid. Its methods are forwarded to that component by dispatch id, and its events
 * attach handlers to the component's _DAnimatedGifEvents outgoing interface. The class keeps no
 * state of its own, since every member is extern and implemented by the runtime's COM interop
 * layer.
 */
namespace ANIMATEDGIFLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComSourceInterfaces names one outgoing interface, and the double null ends that list.
    /// ClassInterface None means callers reach the object only through the interfaces it
    /// implements. FCanCreate and FControl mark it as a creatable control.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("ANIMATEDGIFLib._DAnimatedGifEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("50E43D86-A74D-11D0-98CE-004005249458")]
    public class AnimatedGifClass : _DAnimatedGif, AnimatedGif, _DAnimatedGifEvents_Event
    {
        /// <summary>
        /// These DispIds must equal the ones on _DAnimatedGif, because a call through either the
        /// class or the interface is sent by that id.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void MVSGIF();

        /// <summary>
        /// Play and PlayOnce differ here only by id, 3 against 4, so any difference in behaviour is
        /// decided inside the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Play();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void PlayOnce();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Stop();

        /// <summary>
        /// The runtime performs adding and removing handlers. A handler runs when the component
        /// raises the matching _DAnimatedGifEvents method.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DAnimatedGifEvents_IE4RestoreEventHandler IE4Restore;

        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DAnimatedGifEvents_LeftMouseDownEventHandler LeftMouseDown;

        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DAnimatedGifEvents_LeftMouseUpEventHandler LeftMouseUp;

        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DAnimatedGifEvents_RightMouseDownEventHandler RightMouseDown;

        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DAnimatedGifEvents_RightMouseUpEventHandler RightMouseUp;
    }
}
