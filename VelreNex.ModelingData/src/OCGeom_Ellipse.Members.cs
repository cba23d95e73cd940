/*
 * Returns the major and minor radii of the wrapped native ellipse as doubles from their Module1
 * calls.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGeom_Ellipse
    {
        public unsafe double MajorRadius()
        {
            return Module1.Geom_Ellipse__MajorRadius(GetHandle());
        }

        public unsafe double MinorRadius()
        {
            return Module1.Geom_Ellipse__MinorRadius(GetHandle());
        }
    }
}
