/*
 * Describes a spiral shell surface. For each s, t from 0 to π traces a loop that starts and ends
 * at the origin, in the plane through z at angle s. The factor 1.333…^s sets that loop's size, and
 * Size scales the whole shape, which is sampled 50 by 50.
 */
using System;

namespace BELTETRA.Pdf3D.TestModels
{
	public class Shell : IParamSurface
	{
		public double Size { get; set; }

		public Shell(double size) :
			base() {
			Size = size;
			ParamBounds = new SurfaceBounds();
			ParamBounds.UMin = -6;
			ParamBounds.UMax = 3.455751918948773;
			ParamBounds.NrU = 50;
			ParamBounds.VMin = 0;
			ParamBounds.VMax = Math.PI;
			ParamBounds.NrV = 50;
		}

		public SurfaceBounds ParamBounds { get; internal set; }

		public SceneGraph.XYZ ParamFunction(double s, double t) {
			double x = Size * Math.Pow(1.333333333333333333333, s) * Math.Sin(t) * Math.Sin(t) * Math.Cos(s);
			double y = Size * Math.Pow(1.333333333333333333333, s) * Math.Sin(t) * Math.Sin(t) * Math.Sin(s);
			double z = Size * Math.Pow(1.333333333333333333333, s) * Math.Sin(t) * Math.Cos(t);
			return new SceneGraph.XYZ(x, y, z);
		}
	}
}
