/*
 * Builds a colored shape from a topological shape and forwards calls on it. It also returns the
 * per-sub-shape aspects as a new wrapper, or null when none exist.
 */
using System;
namespace VelreNex
{
    public partial class OCAIS_ColoredShape
    {
        public unsafe OCAIS_ColoredShape(OCTopoDS_Shape theShape) : base((OCDummy) null)
        {
            // The native constructor fills this 8-byte handle block, and the wrapper keeps and
            // owns that block.
            Handle_AIS_ColoredShape* handle = (Handle_AIS_ColoredShape*) Module1.wpu(8ul);
            Module1.AIS_ColoredShape__ctor(handle, theShape.GetHandle());
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe void ChangeSpecular(double theValue)
        {
            Module1.AIS_ColoredShape__ChangeSpecular(GetHandle(), theValue);
        }

        public unsafe OCAIS_Drawer CustomAspects(OCTopoDS_Shape theShape)
        {
            Handle_AIS_Drawer* result = (Handle_AIS_Drawer*) Module1.wpu(8ul);
            Module1.AIS_ColoredShape__CustomAspects(GetHandle(), result, theShape.GetHandle());
            // A zero first word means the native side returned an empty handle, so the caller gets
            // null instead of a wrapper.
            OCAIS_Drawer ret = *(long*) result != 0 ? new OCAIS_Drawer(result) : null;
            // The temporary block is only needed until the wrapper has taken its own copy, so it
            // is handed to wpt and then wpv.
            Module1.wpt((Handle_Standard_Transient*) result);
            Module1.wpv(result);
            return ret;
        }
    }
}
