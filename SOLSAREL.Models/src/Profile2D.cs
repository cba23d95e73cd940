using BELTETRA.Utils;
using System.Collections.Generic;
using VelreNex;

namespace SOLSAREL.Models
{
    /// <summary>
    /// A closed polygon in the profile plane.
    /// </summary>
    public class Contour2D
    {
        readonly List<OCgp_Pnt2d> points;

        public Contour2D(IEnumerable<OCgp_Pnt2d> points)
        {
            this.points = new List<OCgp_Pnt2d>(points);
        }

        /// <summary>
        /// The polygon placed at loc in the plane normal to dir, its X axis along xDir.
        /// </summary>
        public OCTopoDS_Wire GetWireAt(OCgp_Pnt loc, OCgp_Dir dir, OCgp_Dir xDir)
        {
            var yDir = dir.Crossed(xDir);
            var placed = new List<OCgp_Pnt>();
            foreach (var p in points)
            {
                placed.Add(new OCgp_Pnt(
                    loc.X() + p.X() * xDir.X() + p.Y() * yDir.X(),
                    loc.Y() + p.X() * xDir.Y() + p.Y() * yDir.Y(),
                    loc.Z() + p.X() * xDir.Z() + p.Y() * yDir.Z()));
            }
            placed.Add(placed[0]);
            return TopoCast.WireFromPoints(placed);
        }
    }

    /// <summary>
    /// A tube's cross section: the outer contour and, for a hollow tube, the inner one.
    /// </summary>
    public class Profile2D
    {
        public Contour2D OuterContour { get; }
        public Contour2D InnerContour { get; }

        public Profile2D(Contour2D outerContour, Contour2D innerContour)
        {
            OuterContour = outerContour;
            InnerContour = innerContour;
        }

        public OCTopoDS_Face GetFaceAt(OCgp_Pnt loc, OCgp_Dir dir, OCgp_Dir xDir)
        {
            var faceBuilder = new OCBRepBuilderAPI_MakeFace(OuterContour.GetWireAt(loc, dir, xDir), true);
            if (InnerContour != null)
            {
                faceBuilder.Add(OCTopoDS.Wire(InnerContour.GetWireAt(loc, dir, xDir).Reversed()));
            }
            return faceBuilder.Face();
        }
    }

    public class CalclationParameters
    {
        public static CalclationParameters Default { get; } = new CalclationParameters();

        public SegmentationParams MakeSegmentParam()
        {
            return new SegmentationParams();
        }
    }
}
