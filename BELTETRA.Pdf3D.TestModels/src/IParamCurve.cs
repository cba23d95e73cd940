/*
 * Contract for a curve: a point for each u, plus its sampling bounds.
 */
using BELTETRA.Pdf3D.SceneGraph;

namespace BELTETRA.Pdf3D.TestModels
{
	public interface IParamCurve
	{
		SceneGraph.XYZ ParamFunction(double u);
		CurveBounds ParamBounds { get; }
	}
}
