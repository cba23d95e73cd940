/*
 * Reads the reference radius and semi-angle of the wrapped native conical surface, each returned
 * as the double from its Module1 call.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGeom_ConicalSurface
    {
        public unsafe double RefRadius()
        {
            return Module1.Geom_ConicalSurface__RefRadius(GetHandle());
        }

        public unsafe double SemiAngle()
        {
            return Module1.Geom_ConicalSurface__SemiAngle(GetHandle());
        }
    }
}
