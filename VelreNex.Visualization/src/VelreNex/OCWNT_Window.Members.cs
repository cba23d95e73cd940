/*
 * Builds a window wrapper from a platform window handle and a background color, and forwards
 * IsMapped and Map to native code with this wrapper's handle.
 */
using System;
namespace VelreNex
{
    public partial class OCWNT_Window
    {
        public unsafe OCWNT_Window(IntPtr aHandle, OCQuantity_NameOfColor aBackColor) : base((OCDummy) null)
        {
            Handle_WNT_Window* handle = (Handle_WNT_Window*) Module1.wpu(8ul);
            // The IntPtr is unwrapped to a raw pointer and the color to its int value; neither is
            // checked here.
            Module1.WNT_Window__ctor(handle, (void*) aHandle, (int) aBackColor);
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe bool IsMapped()
        {
            return Module1.WNT_Window__IsMapped(GetHandle());
        }

        public unsafe void Map()
        {
            Module1.WNT_Window__Map(GetHandle());
        }
    }
}
