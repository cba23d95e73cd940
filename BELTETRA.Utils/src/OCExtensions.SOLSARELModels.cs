using VelreNex;

namespace BELTETRA.Utils
{
    public static class OCExtensions
    {
        /// <summary>
        /// The direction from p1 towards p2.
        /// </summary>
        public static OCgp_Dir Direction(this OCgp_Pnt p1, OCgp_Pnt p2)
        {
            return OCUtils.GetDir(p1, p2);
        }

        /// <summary>
        /// The vector of the given length along d.
        /// </summary>
        public static OCgp_Vec ToVec(this OCgp_Dir d, double length)
        {
            return new OCgp_Vec(d).Multiplied(length);
        }

        /// <summary>
        /// The shape's bounding box; useTriangulation takes a present triangulation into account.
        /// </summary>
        public static OCBnd_Box BoundingBox(this OCTopoDS_Shape shape, bool useTriangulation)
        {
            var box = new OCBnd_Box();
            OCBRepBndLib.Add(shape, box, useTriangulation);
            return box;
        }
    }
}
