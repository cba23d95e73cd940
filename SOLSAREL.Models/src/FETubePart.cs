/*
 * Defines the tube parts of the item tree and the items that group them. A straight part is given
 * by its end points P1 and P2, an up direction and a profile, and its axis, length, centre line
 * and unbent data are derived from these; the members are virtual so subclasses can supply bent
 * geometry. A bent tube and a frame take their shape from the compound of their child parts.
 * UpdateShape with recursive set refreshes the children first; without it, the compound uses the
 * children's current shapes.
 */
using BELTETRA.Utils;
using System.Collections.Generic;
using System.Linq;
using VelreNex;

namespace SOLSAREL.Models
{
    /// <summary>
    /// A straight piece of tube from P1 to P2 with its profile; UpDir gives the profile's
    /// orientation.
    /// </summary>
    public class FETubePart : FETubeBase
    {
        public OCgp_Pnt P1 { get; protected set; }
        public OCgp_Pnt P2 { get; protected set; }
        public OCgp_Dir UpDir { get; protected set; }
        public Profile2D Profile { get; protected set; }
        public FEMarkerWires MarkerWires { get; } = new FEMarkerWires();

        public bool IsBend => this is FETubeBendPart;
        public FETubeBendPart AsBend => this as FETubeBendPart;

        public FETubePart() : base()
        {
        }

        public FETubePart(OCgp_Pnt p1, OCgp_Pnt p2, OCgp_Dir upvector, OCTopoDS_Shape shape, Profile2D profile)
            : base()
        {
            P1 = p1;
            P2 = p2;
            UpDir = upvector;
            // Shape goes through the virtual setter that FETubePart inherits.
            Shape = shape;
            Profile = profile;
        }

        public FETubePart(FETubePart orginal)
            : base(orginal)
        {
            P1 = orginal.P1;
            P2 = orginal.P2;
            UpDir = orginal.UpDir;
            Profile = orginal.Profile;
            // The same marker wire objects are added to the new list, so the copy and the original
            // share them.
            MarkerWires.AddRange(orginal.MarkerWires);
        }

        public override Profile2D GetProfile()
        {
            return Profile;
        }

        /// <summary>
        /// The axis at end 0 (P1) or 1 (P2), pointing from P1 to P2 with UpDir as X direction.
        /// </summary>
        public virtual OCgp_Ax2 GetAxis(int end)
        {
            // Any end other than 0 gives the axis at P2; both ends use the same direction, from P1
            // to P2.
            return new OCgp_Ax2(end == 0 ? P1 : P2, OCUtils.GetDir(P1, P2), UpDir);
        }

        public OCgp_Dir StartDirection()
        {
            return GetAxis(0).Direction();
        }

        public virtual double GetLength()
        {
            return P1.Distance(P2);
        }

        public virtual double GetUnbentLength()
        {
            // A straight part has the same length bent or unbent.
            return GetLength();
        }

        public virtual void CollectDefPoints(List<OCgp_Pnt> defPoints)
        {
            defPoints.Add(P1);
            defPoints.Add(P2);
        }

        public virtual OCTopoDS_Edge GetCenterLineEdge()
        {
            return new OCBRepBuilderAPI_MakeEdge(P1, P2).Edge();
        }

        public virtual List<OCTopoDS_Wire> GetUnbendMarkers()
        {
            // A new list is built on each call, so the caller may change it without touching
            // MarkerWires.
            return MarkerWires.AllWires().ToList();
        }

        public virtual OCTopoDS_Shape GetUnbendShape()
        {
            return Shape;
        }
    }

    /// <summary>
    /// A tube part joining two others, bent about AxisOnCenter.
    /// </summary>
    public class FEConnectionPart : FETubePart
    {
        public OCgp_Ax2 AxisOnCenter { get; set; }

        public FEConnectionPart() : base()
        {
        }

        public FEConnectionPart(OCgp_Pnt p1, OCgp_Pnt p2, OCgp_Dir upvector, OCTopoDS_Shape shape, Profile2D profile, OCgp_Ax2 axisOnCenter)
            : base(p1, p2, upvector, shape, profile)
        {
            AxisOnCenter = axisOnCenter;
        }

        public FEConnectionPart(FEConnectionPart orginal)
            : base(orginal)
        {
            AxisOnCenter = orginal.AxisOnCenter;
        }

        /// <summary>
        /// Angle from P1 to P2 about the centre axis, signed by its direction.
        /// </summary>
        public double GetAngle()
        {
            var center = AxisOnCenter.Location();
            var v1 = new OCgp_Vec(center, P1);
            var v2 = new OCgp_Vec(center, P2);
            // AngleWithRef gives a signed angle in radians between -pi and pi; with the centre at
            // the origin, P1 at (1,0,0), P2 at (0,1,0) and the axis along +Z, the result is +pi/2,
            // and with the axis along -Z it is -pi/2.
            return v1.AngleWithRef(v2, new OCgp_Vec(AxisOnCenter.Direction()));
        }

        protected void Change(OCTopoDS_Shape shape, OCgp_Ax2 axis, OCgp_Pnt p1, OCgp_Pnt p2)
        {
            // Sets the shape, centre axis and both ends together so that they agree; UpDir and
            // Profile keep their values.
            Shape = shape;
            AxisOnCenter = axis;
            P1 = p1;
            P2 = p2;
        }
    }

    /// <summary>
    /// A tube made of straight and bent parts, in order.
    /// </summary>
    public class FEBendedTube : FETubeBase
    {
        public IEnumerable<FETubePart> Parts => Children.OfType<FETubePart>();

        public FEBendedTube() : base()
        {
        }

        public FEBendedTube(FEBendedTube orginal)
            : base(orginal)
        {
        }

        public int GetBendIndex(FETubeBendPart bend)
        {
            // Only bend parts are counted, in child order, so the first bend is 0 however many
            // straight parts come before it; the result is -1 when bend is not a child here.
            return Parts.OfType<FETubeBendPart>().ToList().IndexOf(bend);
        }

        public override void UpdateShape(bool recursive)
        {
            base.UpdateShape(recursive);
            // Built after the base call so that, on a recursive update, the compound sees the
            // children's new shapes.
            Shape = CompoundOf(Parts);
        }
    }

    /// <summary>
    /// A frame of tubes.
    /// </summary>
    public class FEFrame : FETubeBase
    {
        /// <summary>
        /// Any tube item counts, so a frame may also contain other frames.
        /// </summary>
        public IEnumerable<FETubeBase> Parts => Children.OfType<FETubeBase>();

        public FEFrame() : base()
        {
        }

        public FEFrame(FEFrame orginal)
            : base(orginal)
        {
        }

        public override void UpdateShape(bool recursive)
        {
            base.UpdateShape(recursive);
            Shape = CompoundOf(Parts);
        }
    }
}
