/*
 * Describes a circle of the given radius in the z = 0 plane, traced by the angle u over one full
 * turn and sampled at 50 points.
 */
using System;

namespace BELTETRA.Pdf3D.TestModels
{
	class Cirlce : IParamCurve
	{
		double Radius { get; set; }
		public CurveBounds ParamBounds { get; set; }

		public Cirlce(double radius)
			: 	base() {
			Radius = radius;
			ParamBounds = new CurveBounds();
			ParamBounds.UMin = 0;
			ParamBounds.UMax = 2 * Math.PI;
			ParamBounds.NrU = 50;
		}

		public SceneGraph.XYZ ParamFunction(double u) {
			var x = Radius * Math.Cos(u);
			var y = Radius * Math.Sin(u);
			return new SceneGraph.XYZ(x, y, 0);
		}
	}
}
