/*
 * Contract for a surface: a point for each (u, v), plus its sampling grid.
 */
namespace BELTETRA.Pdf3D.TestModels
{
	public interface IParamSurface
	{
		SurfaceBounds ParamBounds { get; }
		SceneGraph.XYZ ParamFunction(double u, double v);
	}
}
