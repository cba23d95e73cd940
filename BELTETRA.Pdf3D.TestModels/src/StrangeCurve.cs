/*
 * Describes a closed curve over one turn: a circle of radius Scale in the xy plane whose z follows
 * Scale·sin(u)·cos(u), sampled at 50 points.
 */
using System;

namespace BELTETRA.Pdf3D.TestModels
{
	class StrangeCurve : IParamCurve
	{
		double Scale { get; set; }
		public CurveBounds ParamBounds { get; set; }

		public StrangeCurve(double scale) {
			Scale = scale;
			ParamBounds = new CurveBounds();
			ParamBounds.UMin = 0;
			ParamBounds.UMax = 2 * Math.PI;
			ParamBounds.NrU = 50;
		}

		public BELTETRA.Pdf3D.SceneGraph.XYZ ParamFunction(double u) {
			var x = Scale * Math.Cos(u);
			var y = Scale * Math.Sin(u);
			var z = Scale * Math.Sin(u) * Math.Cos(u);
			return new SceneGraph.XYZ(x, y, z);
		}
	}
}
