/*
 * Describes an ellipsoid with semi-axes RadiusX, RadiusY and RadiusZ. sin(u) sets the height on z
 * and cos(u) scales the ring, while v gives the angle around z. Both u and v run from 0 to 2π with
 * 50 samples each.
 */
using System;

namespace BELTETRA.Pdf3D.TestModels
{
	public class Ellipsoid : IParamSurface
	{
		public double RadiusX { get; set; }
		public double RadiusY { get; set; }
		public double RadiusZ { get; set; }

		public Ellipsoid(double radiusX, double radiusY, double radiusZ) :
			base() {
			RadiusX = radiusX;
			RadiusY = radiusY;
			RadiusZ = radiusZ;
			ParamBounds = new SurfaceBounds();
			ParamBounds.UMin = 0;
			ParamBounds.UMax = 2 * Math.PI;
			ParamBounds.NrU = 50;
			ParamBounds.VMin = 0;
			ParamBounds.VMax = 2 * Math.PI;
			ParamBounds.NrV = 50;
		}

		public SurfaceBounds ParamBounds { get; internal set; }

		public SceneGraph.XYZ ParamFunction(double u, double v) {
			var x = RadiusX * Math.Cos(u) * Math.Cos(v);
			var y = RadiusY * Math.Cos(u) * Math.Sin(v);
			var z = RadiusZ * Math.Sin(u);
			return new SceneGraph.XYZ(x, y, z);
		}
	}
}
