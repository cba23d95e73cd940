/*
 * Describes a wavy height field with height 10·sin(u)·cos(v). x and y are u and v scaled by 10, so
 * each spans -20π to 20π, and the grid is sampled 50 by 50.
 */
using System;

namespace BELTETRA.Pdf3D.TestModels
{
	public class Hills : IParamSurface
	{
		public Hills() {
			ParamBounds = InitBounds();
		}

		private SurfaceBounds InitBounds() {
			SurfaceBounds b = new SurfaceBounds();
			b.UMin = -2 * Math.PI;
			b.UMax = 2 * Math.PI;
			b.NrU = 50;
			b.VMin = -2 * Math.PI;
			b.VMax = 2 * Math.PI;
			b.NrV = 50;
			return b;
		}

		public SurfaceBounds ParamBounds { get; internal set; }

		public SceneGraph.XYZ ParamFunction(double u, double v) {
			double x = u * 10;
			double y = v * 10;
			double z = 10 * Math.Sin(u) * Math.Cos(v);
			return new SceneGraph.XYZ(x, y, z);
		}
	}
}
