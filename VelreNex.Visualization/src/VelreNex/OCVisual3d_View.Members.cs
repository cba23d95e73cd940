/*
 * Returns the view's manager: native code fills a temporary 8-byte block, and a nonzero handle is
 * copied into a new OCVisual3d_ViewManager before the temporary is released. A zero handle yields
 * null.
 */
using System;
namespace VelreNex
{
    public partial class OCVisual3d_View
    {
        public unsafe OCVisual3d_ViewManager ViewManager()
        {
            Handle_Visual3d_ViewManager* result = (Handle_Visual3d_ViewManager*) Module1.wpu(8ul);
            Module1.Visual3d_View__ViewManager(GetHandle(), result);
            OCVisual3d_ViewManager ret = *(long*) result != 0 ? new OCVisual3d_ViewManager(result) : null;
            Module1.wpt((Handle_Standard_Transient*) result);
            Module1.wpv(result);
            return ret;
        }
    }
}
