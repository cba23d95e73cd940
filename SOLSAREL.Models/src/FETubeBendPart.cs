/*
 * Models one circular-arc segment of a bent tube: a connection part whose centre line is an arc of
 * Radius about AxisOnCenter, running from P1 to P2. It carries bend settings (distance, location,
 * tilt, order) and an optional bend tool that supplies the lead-in and stretch factor; these feed
 * the tool position and the unbent length. The part can also produce its straightened solid and
 * straightened marker wires by laying the arc out along the start direction, with arc lengths
 * scaled by the stretch factor. Archive loading accepts a boolean start flag or an integer
 * location, and gets the tool either by ID through the serialize context or from a stored
 * subfolder.
 */
using VelreNex;
using BELTETRA.Utils;
using SOLSAREL.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WindMill.Archive;
namespace SOLSAREL.Models
{
    public class FETubeBendPart : FEConnectionPart
    {
        public double Radius { get; private set; }
        BendParameters bendParams = new BendParameters();
        public FETubeBendPart() : base()
        {
            this.Name = "Bend part";
        }
        public FETubeBendPart(OCgp_Pnt p1, OCgp_Pnt p2,
            OCgp_Dir upvector, OCTopoDS_Shape shape, Profile2D profile,
            OCgp_Ax2 axisOnCenter,double radius)
            : base(p1, p2, upvector, shape, profile, axisOnCenter)
        {
            Radius = radius;
        }
        public FETubeBendPart(FETubeBendPart orginal)
            : base(orginal)
        {
            Radius = orginal.Radius;
            // Assigning through the BendTool property also adds the tool to
            // BendToolsLibrary.Instance.
            BendTool = orginal.BendTool;
            // The parameters are cloned so the copy and the original do not share one settings
            // object.
            bendParams = orginal.bendParams.Clone();
        }

        public BendParameters BendParameters => bendParams;
        BendTool bendTool;
        public BendTool BendTool
        {
            get => bendTool;
            set
            {
                bendTool = value;
                if (bendTool != null)
                {
                    // Every non-null tool assigned here is registered in the shared library;
                    // assigning null leaves the library alone.
                    BendToolsLibrary.Instance.Add(bendTool);
                }
            }
        }
        /// <summary>
        /// From_Start subtracts the lead-in from the bend distance, Center returns the distance
        /// unchanged, and any other location adds the lead-in. For example, distance 100 and
        /// lead-in 5 give 95, 100 or 105. With no tool the lead-in is 0, so all three cases return
        /// the distance.
        /// </summary>
        public double GetToolPostion()
        {
            var dist = bendParams.BendDistance;
            if (bendParams.BendLocation == BendLocation.From_Start)
            {
                return dist - GetLeadIn();
            }
            if (bendParams.BendLocation == BendLocation.Center)
            {
                return dist;
            }
            return dist + GetLeadIn();
        }

        public override void LoadFromArchive(IFolder folder, ISerializeContext context)
        {
            base.LoadFromArchive(folder, context);
            if (folder.FileExist("partParams"))
            {
                var psDict = folder.LoadDataDictionary("partParams");
                // Once partParams exists, BendDistance, TiltAngle and BendOrder are read without a
                // presence check.
                this.bendParams.BendDistance = psDict.GetDouble("BendDistance");
                // A boolean FromStart maps true to From_Start and false to From_End. An integer
                // BendLocation is read afterwards, so it wins when both are present.
                if (psDict.Contains("FromStart"))
                {
                    var fs = psDict.GetBoolean("FromStart");
                    this.bendParams.BendLocation = fs ? BendLocation.From_Start : BendLocation.From_End;
                }
                if (psDict.Contains("BendLocation"))
                {
                    this.bendParams.BendLocation = (BendLocation)psDict.GetInt32("BendLocation");
                }
                this.bendParams.TiltAngle = psDict.GetDouble("TiltAngle");
                this.bendParams.BendOrder = psDict.GetInt32("BendOrder");
            }

            // This dictionary is loaded without an existence check, unlike partParams.
            var dict = folder.LoadDataDictionary(nameof(FETubeBendPart));
            Radius = dict.GetDouble(nameof(Radius));
            if (dict.Contains(nameof(AxisOnCenter)))
            {
                AxisOnCenter = OCSerialize.GetAx2FromDataDicTionary(dict, nameof(AxisOnCenter));
            }

            var context2 = context as ItemSerializeContext;
            // A stored tool ID is looked up through the ItemSerializeContext; otherwise the tool
            // is read from the BendToolStoreage subfolder. Both branches assign the field
            // directly, so a loaded tool is not added to BendToolsLibrary.
            if (dict.Contains("BendTool.ID"))
            {
                var id = dict.GetString("BendTool.ID");
                bendTool = context2.GetBendTool(id);
                return;
            }
            else
            {
                bendTool = MemberSerialize.LoadFromSubfolder<BendTool>(folder, context, "BendToolStoreage");
            }
        }
        public override void StoreToArchive(IFolder folder, ISerializeContext context)
        {
            base.StoreToArchive(folder, context);
            var psDict = new DataDictionary();
            psDict.AddValue(nameof(bendParams.BendDistance), bendParams.BendDistance);
            // nameof gives the same keys the loader reads, and the location is written as an int,
            // so reloading goes through the BendLocation branch. No FromStart value is written.
            psDict.AddValue(nameof(bendParams.BendLocation), (int)bendParams.BendLocation);
            psDict.AddValue(nameof(bendParams.TiltAngle), bendParams.TiltAngle);
            psDict.AddValue(nameof(bendParams.BendOrder), bendParams.BendOrder);
            folder.StoreDataDictionary("partParams", psDict);

            var dict = new DataDictionary();
            dict.AddValue(nameof(Radius), Radius);
            OCSerialize.AddAx2ToDataDicTionary(dict, nameof(AxisOnCenter), this.AxisOnCenter);
         
            // Only the subfolder form of the tool is written, never a BendTool.ID key, so
            // reloading this archive takes the subfolder branch.
            if (this.BendTool != null)
            {
                MemberSerialize.StoreToSubfolder<BendTool>(folder, this.BendTool, context, "BendToolStoreage");
            }
            folder.StoreDataDictionary(nameof(FETubeBendPart), dict);
        }

        public double StretchFactor
        {
            get
            {
                // Without a tool, the library-wide default stretch factor is used.
                if (this.BendTool == null)
                {
                    return BendTool.DefaultStrechFactor;
                }
                return this.BendTool.StrechFactor;
            }
        }

        public override FEItem Clone()
        {
            return new FETubeBendPart(this);
        }

        public double GetLeadIn()
        {
            if (BendTool == null)
            {
                return 0;
            }
            return BendTool.LeadIn;
        }

        /// <summary>
        /// Builds a frame at the chosen end. Its X direction points from the arc centre out to the
        /// end point, and its main direction is the bend axis crossed with that radial direction,
        /// which is tangent to the arc. Index 0 selects P1, 1 selects P2, and any other index
        /// throws.
        /// </summary>
        public override OCgp_Ax2 GetAxis(int end)
        {
            if (end == 0)//一端
            {
                //沿着半径方向
                var x = OCUtils.GetDir(AxisOnCenter.Location(), P1);
                //垂直于圆心
                var y = AxisOnCenter.Direction().Crossed(x);
                return new OCgp_Ax2(P1, y, x);
            }
            else if (end == 1) //另一端
            {
                //沿着半径方向
                var x = OCUtils.GetDir(AxisOnCenter.Location(), P2);
                // 垂直于圆心
                var y = AxisOnCenter.Direction().Crossed(x);
                return new OCgp_Ax2(P2, y, x);
            }
            else
            {
                throw new ArgumentException("Invalid index");
            }
        }

        public override double GetLength()
        {
            // Arc length is the absolute angle times the radius; for example, an angle of π/2 with
            // Radius 20 gives 10π, about 31.42.
            return System.Math.Abs(GetAngle()) * Radius;
        }
        public override double GetUnbentLength()
        {
            // Scales the arc length by the tool's stretch factor; for example, a length of 31.42
            // with factor 0.9 gives about 28.28.
            return StretchFactor * GetLength();
        }

        public override void CollectDefPoints(List<OCgp_Pnt> defPoints)
        {
            base.CollectDefPoints(defPoints);
            // The arc centre is added after the base points, so it also counts as a defining point
            // of the bend.
            defPoints.Add(this.AxisOnCenter.Location());
        }

        internal void Change(double radius, OCTopoDS_Shape shape, OCgp_Ax2 axis, OCgp_Pnt p1, OCgp_Pnt p2)
        {
            // The base Change updates the shape, axis and end points before the radius is
            // replaced.
            this.Change(shape, axis, p1, p2);
            Radius = radius;
        }

        public override OCTopoDS_Wire GetCenterWire()
        {
            return new OCBRepBuilderAPI_MakeWire(GetCenterLineEdge()).Wire();
        }

        public override OCTopoDS_Edge GetCenterLineEdge()
        {
            // Trims a full circle of Radius, lying in the AxisOnCenter frame, to the arc between
            // P1 and P2.
            var cm1 = new OCBRepBuilderAPI_MakeEdge(new OCgp_Circ(this.AxisOnCenter, this.Radius), P1, P2);
            return cm1.Edge();
        }

        public int GetBendIndex()
        {
            int index = 0;
            var parent = AncestorOfType<FEBendedTube>();
            if (parent != null)
            {
                index = parent.GetBendIndex(this);
            }
            return index;
        }

        public OCgp_Pnt GetMidOnBend()
        {
            // Rotating P1 by half the bend angle about the centre axis gives the point midway
            // along the arc.
            return P1.Rotated(AxisOnCenter.Axis(), 0.5 * GetAngle());
        }

        public override List<OCTopoDS_Wire> GetUnbendMarkers()
        {
            var result = new List<OCTopoDS_Wire>();
            var markerWires = MarkerWires.AllWires().ToList();
            foreach (var mw in markerWires)
            {
                var newWire = MakeStraighWireOnBend(mw);
                result.Add(newWire);
            }
            return result;
        }

        OCTopoDS_Wire MakeStraighWireOnBend(OCTopoDS_Wire wire)
        {
            // 将弧线，xoy分割为离散点
            var param = CalclationParameters.Default.MakeSegmentParam();

            // The marker wire is sampled into discrete points, so the straightened result is a
            // polyline rather than an exact curve.
            var polypoints = OCUtils.SegmentWire(wire, param);

            var rotatedPoints = new List<OCgp_Pnt>();

            var axis = StartDirection();
            var mainAxis = AxisOnCenter;
            var surface = new OCgp_Pln(new OCgp_Ax3(mainAxis));
            var factor = this.StretchFactor;
            var radius = Radius;
            foreach( var p in polypoints)
            {
                // The projection onto the bend plane is used only to measure the point's angle.
                // The rotation is applied to the original point, so its offset along the bend axis
                // is kept.
                var pp3 = OCUtils.ProjectPointOnPlane(p, surface);
                var aol = mainAxis.Location();
                var dir = aol.Direction(pp3);
                var xDir = mainAxis.XDirection();
                // angle is the negated signed angle, about the bend axis, from the point's radial
                // direction to the X direction of AxisOnCenter. Rotating by -angle swings the
                // point onto that X direction, and len = angle × stretch factor × Radius then
                // shifts it along the start direction. For example, angle 0.5 with factor 1 and
                // Radius 20 gives a shift of 10.
                double angle = -dir.AngleWithRef(xDir, mainAxis.Direction());
                var len = angle * factor * radius;

                var trans = new OCgp_Trsf();
                trans.SetRotation(mainAxis.Axis(), -angle);

                var newp = p.Transformed(trans);
                newp = newp.Translated(axis.ToVec(len));
                rotatedPoints.Add(newp);
            }

            return TopoCast.WireFromPoints(rotatedPoints);
        }
        public override OCTopoDS_Shape GetUnbendShape()
        {
            var profile = Profile;
            var axis = StartDirection();
            var updir = UpDir;

            // The profile face is placed at P1, facing the start direction with UpDir as its X
            // direction, and extruded straight by the unbent length rather than along the arc.
            var ax = new OCgp_Ax2(P1, axis, updir);
            var length = GetUnbentLength();

            return OCUtils.MakePrism(profile.GetFaceAt(ax.Location(), ax.Direction(), ax.XDirection()), ax.Direction(), 0, length);
        }

    }
}
