/*
 * Supplies small value types for viewer interaction. MouseEventData carries a mouse event in both
 * 3D and screen terms, and Camera holds a camera state that can be copied. MTriangle, MLine and
 * MRect do 2D hit testing in float screen coordinates. MRect builds its four edges as MLine
 * segments and classifies a line or an MTriangle as inside, crossing or outside the rectangle. It
 * uses MLine.GetJoinPoint for edge crossings and MTriangle.IsInside for a triangle that encloses
 * the rectangle, and PointF.Empty serves as the result for no intersection.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using SolviVia.Drawing.Results;
using SolviVia.Common;
using SolviVia.Drawing.Controls;
using VelreNex;
using Synevan;
using SolviVia.Drawing.Extensions;

namespace SolviVia.Drawing.Common {
	public class MouseEventData {
		public object Sender { get; set; }

		/// <summary>
		/// World-space point under the cursor; it can be null when no cursor point is known.
		/// </summary>
		public Point3D Point3D { get; set; }

		public Point Location { get; set; }

		public Point ScreenLocation { get; set; }

		public int X {
			get { return Location.X; }
		}

		public int Y {
			get { return Location.Y; }
		}

		public MouseButtons Button { get; set; }

		public override string ToString() {
			return string.Format("Buttons:{0} Point3D: {1} Location:{2} ScreenLocation:{3}", Button, Point3D, Location, ScreenLocation);
		}


	}

	public class Camera {
		public Point3D Location { get; set; }

		public Point3D LookAt { get; set; }

		public Point3D Up { get; set; }

		public double Scale { get; set; }

		public double Distance { get; set; }

		public double ViewAngle { get; set; }

		public bool IsOrthographic { get; set; }

		public double[] ClipRange { get; set; }
		/// <summary>
		/// Point3D members are cloned, but the ClipRange array reference is shared with the copy.
		/// </summary>
		public Camera Clone() {
			return new Camera {
				Location = this.Location?.Clone(),
				LookAt = this.LookAt?.Clone(),
				Up = this.Up?.Clone(),
				Scale = this.Scale,
				Distance = this.Distance,
				ViewAngle = this.ViewAngle,
				IsOrthographic = this.IsOrthographic,
				ClipRange = this.ClipRange
			};

		}

	}

	/// <summary>
	/// Simple triangle for detect point in triangle
	/// </summary>
	public class MTriangle {
		private MLine[] _lines;
		public PointF[] Points {
			get { return _points; }
		}

		public MLine[] Lines {
			get { return _lines; }
		}

		private PointF[] _points = new PointF[3];
		public MTriangle(PointF[] points) {
			if (points.Length != 3) {
				throw new Exception("Invalid triangle points");
			}

			_points = points;
			_lines = new[] { new MLine(points[0], points[1]), new MLine(points[1], points[2]), new MLine(points[2], points[0]), };
		}

		/// <summary>
		/// Takes the midpoint of a and b, then moves two thirds of the way from c toward it, which
		/// gives the centroid; for (0,0), (3,0), (0,3) this is (1.5,0) and then (1,1).
		/// </summary>
		public PointF GetCenter() {
			var a = _points[0];
			var b = _points[1];
			var c = _points[2];

			var p1 = Middle(a, b, 0.5f);
			var p2 = Middle(c, p1, 0.6666667f);
			return p2;
		}

		private PointF Middle(PointF p1, PointF p2, float ratio = 0) {
			var x = p1.X + (p2.X - p1.X) * ratio;
			var y = p1.Y + (p2.Y - p1.Y) * ratio;
			return new PointF(x, y);
		}

		/// <summary>
		/// Computes the sign of the cross product of p against each edge, and p is inside when all
		/// three signs agree, so either winding order works. A point exactly on an edge gives 0,
		/// which counts with the positive side.
		/// </summary>
		public bool IsInside(PointF p) {
			var d1 = Sign(p, _points[0], _points[1]) < 0.0f;
			var d2 = Sign(p, _points[1], _points[2]) < 0.0f;
			var d3 = Sign(p, _points[2], _points[0]) < 0.0f;
			return d1 == d2 && d2 == d3;
		}

		private float Sign(PointF p1, PointF p2, PointF p3) {
			return (p1.X - p3.X) * (p2.Y - p3.Y) - (p2.X - p3.X) * (p1.Y - p3.Y);
		}

		public override string ToString() {
			return string.Format("{0} {1} {2}", _points[0], _points[1], _points[2]);
		}

	}

	public class MLine {
		private PointF _p1;
		private PointF _p2;

		public PointF P1 {
			get { return _p1; }
		}

		public PointF P2 {
			get { return _p2; }
		}

		public MLine(PointF p1, PointF p2) {
			_p1 = p1;
			_p2 = p2;
		}

		/// <summary>
		/// Intersects the two lines in slope-intercept form y = a*x + b. Example: (0,0)-(2,2) gives
		/// a=1, b=0, and (0,2)-(2,0) gives a=-1, b=2, so x = -(2-0)/(-1-1) = 1 and y = 1. With
		/// checkSegment set, the point must also lie within both segments.
		/// </summary>
		public PointF GetJoinPoint(MLine l2, bool checkSegment = true) {
			float a1, b1;
			GetAb(this, out a1, out b1);
			float a2, b2;
			GetAb(l2, out a2, out b2);

			// Equal slopes mean parallel lines, and this includes two vertical lines whose slopes
			// are the same infinity.
			if (a1 == a2) {
				return PointF.Empty;
			}

			// Catches two vertical lines whose slopes came out as infinities of opposite sign.
			if (float.IsInfinity(a1) && float.IsInfinity(a2)) {
				return PointF.Empty;
			}

			float x;
			float y;
			// A vertical line has no finite slope, so x comes from its endpoint and y from the
			// other line's equation.
			if (float.IsInfinity(a1)) {
				x = this.P1.X;
				y = a2 * x + b2;
			}
			else if (float.IsInfinity(a2)) {
				x = l2.P1.X;
				y = a1 * x + b1;
			}
			else {
				x = -(b2 - b1) / (a2 - a1);
				y = x * a1 + b1;
			}

			var r = new PointF(x, y);

			if (checkSegment) {
				if (IsOutside(x, y) || l2.IsOutside(x, y)) {
					return PointF.Empty;
				}
			}
			return r;
		}

		/// <summary>
		/// True when x lies on the same side of both endpoints, that is, not between them; for a
		/// vertical segment the same test is done on y.
		/// </summary>
		bool IsOutside(float x, float y) {

			if (this.P1.X != this.P2.X) {
				var a = (this.P1.X - x) > 0 ? 1 : -1;
				var b = (this.P2.X - x) > 0 ? 1 : -1;
				return a == b;
			}
			else {
				var a = (this.P1.Y - y) > 0 ? 1 : -1;
				var b = (this.P2.Y - y) > 0 ? 1 : -1;
				return a == b;
			}
		}

		static void GetAb(MLine l1, out float a, out float b) {
			// A vertical segment divides by zero here, giving an infinite slope, or NaN if both
			// points coincide; GetJoinPoint handles the infinite case.
			a = (l1.P1.Y - l1.P2.Y) / (l1.P1.X - l1.P2.X);
			b = l1.P1.Y - a * l1.P1.X;
		}

		public override string ToString() {
			return string.Format("{0} {1}", P1, P2);
		}

		/// <summary>
		/// Returns false when the point where this infinite line crosses the line through p1 and p2
		/// lies horizontally between p1 and p2, because both direction signs agree. It returns true
		/// otherwise, including when the lines do not cross.
		/// </summary>
		public bool IsSameSide(PointF p1, PointF p2) {
			var l1 = new MLine(p1, p2);
			var p = GetJoinPoint(l1, false);
			if (!p.IsValid()) {
				return true;
			}

			//get horz dir
			var d1 = (p.X - p1.X) > 0 ? 1 : -1;

			var d2 = (p2.X - p.X) > 0 ? 1 : -1;


			return (d1 - d2) != 0;
		}
	}

	/// <summary>
	/// Simple rect for detect join
	/// </summary>
	public class MRect {
		public PointF[] Points { get; private set; } = new PointF[4];

		/// <summary>
		/// Points run from (x,y) to (x+width,y) to the opposite corner to (x,y+height); Contains
		/// assumes width and height are not negative, so that Points[0] is the minimum corner.
		/// </summary>
		public MRect(float x, float y, float width, float height) {
			var p1 = new PointF(x, y);
			var p2 = new PointF(x + width, y + height);
			Points = new[] { p1, new PointF(p2.X, p1.Y), p2, new PointF(p1.X, p2.Y) };
			Lines = new[] {
				new MLine(Points[0], Points[1]),
				new MLine(Points[1], Points[2]),
				new MLine(Points[2], Points[3]),
				new MLine(Points[3], Points[0]),
			};
		}

		public MLine[] Lines { get; private set; }

		public bool Contains(PointF p) {
			// Bounds are inclusive, so points on the border count as contained.
			if (p.X < Points[0].X || p.X > Points[1].X || p.Y < Points[0].Y || p.Y > Points[2].Y) {
				return false;
			}

			return true;

		}

		/// <summary>
		/// Returns In when both endpoints are inside, Join when the segment crosses any edge, and
		/// Out otherwise.
		/// </summary>
		public MJoin GetJoin(MLine line) {
			var p1In = this.Contains(line.P1);
			var p2In = this.Contains(line.P2);

			if (p1In && p2In) {
				return MJoin.In;
			}


			if (Lines.Any(l => l.GetJoinPoint(line).IsValid())) {
				return MJoin.Join;
			}

			return MJoin.Out;
		}

		public MJoin GetJoin(MTriangle triangle) {
			var joins = triangle.Lines.Select(i => GetJoin(i));

			if (joins.All(i => i == MJoin.In)) {
				return MJoin.In;
			}

			// No edge touches the rectangle, but the triangle may still enclose it, and a
			// rectangle corner lying inside the triangle shows that.
			if (joins.All(i => i == MJoin.Out)) {

				if (triangle.IsInside(Points[0])) {
					return MJoin.Join;
				}
				return MJoin.Out;
			}

			return MJoin.Join;
		}

		public override string ToString() {
			return string.Format("{0} {1} {2} {3}", Points[0], Points[1], Points[2], Points[3]);
		}
	}

}
