/*
 * Builds small OpenCASCADE solids used as symbols and finds frames on a shape where copies of them
 * can be placed. GetVisualPoints yields local frames spread over a face or edge, or a single frame
 * at a vertex. The Create methods assemble cones, cylinders and a torus into a compound in the
 * standard frame, ready to be transformed onto each of those frames.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SolviVia.Common.Extensions;
using VelreNex;
using BELTETRA.Utils;
using Math = System.Math;

namespace SolviVia.Drawing.Visuals
{
	public static class FeatureVisualExtensions
	{
		/// <summary>
		/// tan 30° ≈ 0.577 and tan 45° = 1; a cone radius divided by one of these gives the height
		/// for that half-angle.
		/// </summary>
		private static double _tang30 = Math.Tan(Math.PI / 6);
		private static double _tang45 = Math.Tan(Math.PI / 4);

		/// <summary>
		/// Gets points to be distributed on this shape for visualizations of loads, geometry etc.
		/// </summary>
		/// <param name="topo">The shape from which to get points</param>
		/// <param name="spacing">Minimum spacing among points</param>
		/// <param name="topoParent">Optional, the parent of this shape</param>
		/// <param name="normalFirst">Should normal be the first direction vector of returned system?</param>
		/// <returns>Points for visualization</returns>
		public static OCgp_Ax2[] GetVisualPoints(this OCTopoDS_Shape topo, double spacing = 10, OCTopoDS_Shape topoParent = null, bool normalFirst = true)
		{
			// get points along this shape for visualization
			var list = new List<OCgp_Ax2>();

			// A solid, or any shape type not listed here, yields no points.
			switch (topo.ShapeType())
			{
				case OCTopAbs_ShapeEnum.TopAbs_SOLID:
					OCTopoDS_Solid solid = topo.AsSolid(); break;

				// get points
				case OCTopAbs_ShapeEnum.TopAbs_FACE:
					OCTopoDS_Face face = topo.AsFace();
					list = face.GetPoints(spacing, 3);
					break;

				case OCTopAbs_ShapeEnum.TopAbs_EDGE:
					OCTopoDS_Edge edge = topo.AsEdge();
					var parent = topoParent == null ? null : topoParent.AsFace();
					list = edge.GetPoints(spacing, 3, parent, normalFirst);
					break;

				case OCTopAbs_ShapeEnum.TopAbs_VERTEX:
					OCTopoDS_Vertex vtx = topo.AsVertex();
					list.Add(new OCgp_Ax2(OCBRep_Tool.Pnt(vtx), new OCgp_Dir()));
					break;
			}

			// An empty result becomes null rather than an empty array, so callers must handle
			// null.
			if (list.Count <= 0)
				return null;

			return list.ToArray();
		}

		public static OCTopoDS_Shape CreateTip(double r1)
		{
			// Example: r1 = 1 gives h ≈ 1.732; the cone runs from a point at the origin to radius
			// r1 at z = h.
			double h = r1 / _tang30;

			OCBRepPrimAPI_MakeCone cone = new OCBRepPrimAPI_MakeCone(0, r1, h);
			cone.Build();

			OCTopoDS_Compound com = OCCBuilder.MakeCompound();

			OCCBuilder.Add(com, cone.Shape());

			return com;
		}

		public static OCTopoDS_Shape CreateMoment(double r1, double r2, double r3, double angle)
		{
			double h = r1 / _tang30;

			// The cone's apex is at (r2, -h, 0) and it widens along +Y to radius r1 at (r2, 0, 0),
			// which is where the torus arc (major radius r2, tube radius r3, swept about Z from +X
			// by angle radians) begins.
			OCBRepPrimAPI_MakeCone cone = new OCBRepPrimAPI_MakeCone(new OCgp_Ax2(new OCgp_Pnt(r2, -h, 0), new OCgp_Dir(0, 1, 0)), 0, r1, h);
			cone.Build();

			OCBRepPrimAPI_MakeTorus tr = new OCBRepPrimAPI_MakeTorus(r2, r3, angle);
			tr.Build();

			OCTopoDS_Compound com = OCCBuilder.MakeCompound();

			OCCBuilder.Add(com, cone.Shape());

			OCCBuilder.Add(com, tr.Shape());

			return com;
		}

		public static OCTopoDS_Shape CreateArrow(double r1, double r2, double h)
		{
			// Head: a 30° cone from the tip at the origin to radius r1 at z = h1. Shaft: radius r2
			// from z = h1 to z = h, so the whole arrow is h long. Example: r1 = 1 and h = 5 give a
			// shaft about 3.268 long.
			double h1 = r1 / _tang30;

			OCBRepPrimAPI_MakeCone cone = new OCBRepPrimAPI_MakeCone(0, r1, h1);
			cone.Build();

			OCgp_Ax2 ax = new OCgp_Ax2();
			ax.SetLocation(new OCgp_Pnt(0, 0, h1));

			OCBRepPrimAPI_MakeCylinder cyl = new OCBRepPrimAPI_MakeCylinder(ax, r2, h - h1);
			cyl.Build();


			OCTopoDS_Compound com = OCCBuilder.MakeCompound();

			OCCBuilder.Add(com, cone.Shape());

			OCCBuilder.Add(com, cyl.Shape());

			return com;
		}

		public static OCTopoDS_Shape CreatePin(this double r1, double r2, double r3, double h1, double h2)
		{
			// With a 45° cone, c1 equals r1. Along +Z the pin is a cone from the point at the
			// origin to radius r1 at z = c1, then a body of radius r1 up to z = h1 - h2, then a
			// cap of radius r3 up to z = h1.
			double c1 = r1 / _tang45;

			OCBRepPrimAPI_MakeCone cone = new OCBRepPrimAPI_MakeCone(0, r1, c1);
			cone.Build();

			OCgp_Ax2 ax1 = new OCgp_Ax2();
			ax1.SetLocation(new OCgp_Pnt(0, 0, c1));

			OCBRepPrimAPI_MakeCylinder cyl1 = new OCBRepPrimAPI_MakeCylinder(ax1, r1, h1 - c1 - h2);
			cyl1.Build();

			OCgp_Ax2 ax2 = new OCgp_Ax2();
			ax2.SetLocation(new OCgp_Pnt(0, 0, h1 - h2));

			OCBRepPrimAPI_MakeCylinder cyl2 = new OCBRepPrimAPI_MakeCylinder(ax2, r3, h2);
			cyl2.Build();

			OCTopoDS_Compound com = OCCBuilder.MakeCompound();

			OCCBuilder.Add(com, cone.Shape());

			OCCBuilder.Add(com, cyl1.Shape());
			
			OCCBuilder.Add(com, cyl2.Shape());

			return com;
		}

		public static OCTopoDS_Shape CreateStick(this double r, double l, double s)
		{
			OCgp_Ax2 ax = new OCgp_Ax2();
			// The stick is a cylinder of radius r parallel to Z, shifted by s along X and centred
			// on z = 0, so it runs from -l/2 to l/2.
			ax.SetLocation(new OCgp_Pnt(s, 0, -l / 2));
			
			OCBRepPrimAPI_MakeCylinder cyl = new OCBRepPrimAPI_MakeCylinder(ax, r, l);
			cyl.Build();

			OCTopoDS_Compound com = OCCBuilder.MakeCompound();
			OCCBuilder.Add(com, cyl.Shape());

			return com;
		}
	}
}
