/*
 * Builds an OpenGL driver for a display connection by passing a fresh 8-byte block and the
 * connection's handle to the native constructor; this wrapper owns the block.
 */
using System;
namespace VelreNex
{
    public partial class OCOpenGl_GraphicDriver
    {
        public unsafe OCOpenGl_GraphicDriver(OCAspect_DisplayConnection theDisp) : base((OCDummy) null)
        {
            Handle_OpenGl_GraphicDriver* handle = (Handle_OpenGl_GraphicDriver*) Module1.wpu(8ul);
            Module1.OpenGl_GraphicDriver__ctor(handle, theDisp.GetHandle());
            NativeHandle = handle;
            _isOwner = true;
        }
    }
}
