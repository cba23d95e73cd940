using BELTETRA.Utils;
using VelreNex;

namespace SOLSAREL.Models
{
    /// <summary>
    /// Moves shapes into a frame whose origin is the centre of two shapes' common bounding box, so
    /// boolean operations on far-off geometry run on small coordinates, and moves results back.
    /// </summary>
    public class OriginLocalizer
    {
        readonly OCgp_Vec toGlobal;
        readonly OCgp_Vec toLocal;

        OriginLocalizer(OCgp_Vec toGlobal)
        {
            this.toGlobal = toGlobal;
            toLocal = toGlobal.Reversed();
        }

        public static OriginLocalizer From(OCTopoDS_Shape shape1, OCTopoDS_Shape shape2)
        {
            var box = shape1.BoundingBox(true);
            box.Add(shape2.BoundingBox(true));
            double xMin = 0, yMin = 0, zMin = 0, xMax = 0, yMax = 0, zMax = 0;
            box.Get(ref xMin, ref yMin, ref zMin, ref xMax, ref yMax, ref zMax);
            return new OriginLocalizer(new OCgp_Vec(0.5 * (xMin + xMax), 0.5 * (yMin + yMax), 0.5 * (zMin + zMax)));
        }

        public OCTopoDS_Shape Local(OCTopoDS_Shape shape)
        {
            return OCUtils.TranslateShape(shape, toLocal);
        }

        public OCTopoDS_Shape Global(OCTopoDS_Shape shape)
        {
            return OCUtils.TranslateShape(shape, toGlobal);
        }

        public OCTopoDS_Wire GlobalWire(OCTopoDS_Wire wire)
        {
            return OCTopoDS.Wire(Global(wire));
        }
    }
}
