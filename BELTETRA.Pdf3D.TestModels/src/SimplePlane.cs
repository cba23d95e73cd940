/*
 * Describes a flat square in z = 0 spanning -Size to Size on x and y. NrU = NrV = 2 samples only
 * the four corners, which gives one cell and two triangles.
 */
namespace BELTETRA.Pdf3D.TestModels
{
	public class SimplePlane : IParamSurface
	{
		public double Size { get; set; }
		public SimplePlane(double size) : base() {
			Size = size;
			ParamBounds = new SurfaceBounds();
			ParamBounds.UMin = -1;
			ParamBounds.UMax = 1;
			ParamBounds.NrU = 2;
			ParamBounds.VMin = -1;
			ParamBounds.VMax = 1;
			ParamBounds.NrV = 2;
		}

		public SurfaceBounds ParamBounds { get; internal set; }

		public BELTETRA.Pdf3D.SceneGraph.XYZ ParamFunction(double s, double t) {
			double x = Size * s;
			double y = Size * t;
			double z = 0;
			return new SceneGraph.XYZ(x, y, z);
		}
	}
}
