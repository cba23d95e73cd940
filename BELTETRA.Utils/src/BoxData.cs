/*
 * Holds a box's size and placement and builds it as a solid: an axis-aligned box is made with its
 * corner at the origin, then moved onto the stored frame.
 */
using VelreNex;

namespace BELTETRA.Utils
{
    public class BoxData
    {
        public double DX, DY, DZ;

        public OCgp_Ax3 Location;

        public OCTopoDS_Shape CreateBox()
        {
            return CreateBox(this);
        }

        public static OCTopoDS_Shape CreateBox(BoxData d)
        {
            return CreateBox(d.Location, d.DX, d.DY, d.DZ);
        }

        /// <summary>
        /// The displacement maps the global XOY frame onto ax3; for example, an ax3 at (10, 0, 0)
        /// with default axes puts the box corner there and the box spans x from 10 to 10 + dx.
        /// </summary>
        public static OCTopoDS_Shape CreateBox(OCgp_Ax3 ax3, double dx, double dy, double dz)
        {
            var b = new OCBRepPrimAPI_MakeBox(dx, dy, dz);
            b.Build();
            OCTopoDS_Shape sh = b.Shape();
            var trsf = new OCgp_Trsf();
            trsf.SetDisplacement(new OCgp_Ax3(OCgp.XOY()), ax3);
            sh = OCUtils.TransformShape(sh, trsf);
            return sh;
        }
    }
}
