/*
 * Describes a torus as a parametric surface. ParamFunction places a point SmallRadius out along x,
 * turns it by v about the y axis, shifts it BigRadius along x, and then turns the result by u
 * about the z axis. Both angles span 0 to 2π with 50 samples each.
 */
using System;

namespace BELTETRA.Pdf3D.TestModels
{
	public class Donut : IParamSurface
	{
			public double BigRadius { get; set; }
			public double SmallRadius { get; set; }



			public Donut(double bigRadius, double smallRadius)
			    {
			      BigRadius = bigRadius;
			      SmallRadius = smallRadius;
				  SetBounds();
			    }

			void SetBounds()
				{
				ParamBounds = new SurfaceBounds();
				ParamBounds.UMin = 0;
				ParamBounds.UMax = 2 * Math.PI;
				ParamBounds.NrU = 50;
				ParamBounds.VMin = 0;
				ParamBounds.VMax = 2 * Math.PI;
				ParamBounds.NrV = 50;
				}

			public SurfaceBounds ParamBounds { get; internal set; }

			public SceneGraph.XYZ ParamFunction(double u, double v)
				{
				var donut = new SceneGraph.XYZ(SmallRadius, 0, 0);
				donut = donut.Rotated(SceneGraph.XYZ.DY, v);
				donut = donut + BigRadius * SceneGraph.XYZ.DX;
				donut = donut.Rotated(SceneGraph.XYZ.DZ, u);
				return donut;
				}
		}
}
