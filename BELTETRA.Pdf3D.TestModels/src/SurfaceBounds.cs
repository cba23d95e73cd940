/*
 * Holds a surface's u and v parameter ranges and their sample counts.
 */
namespace BELTETRA.Pdf3D.TestModels
{
	public class SurfaceBounds
	{
		public double UMin { get; set; }
		public double UMax { get; set; }
		public double VMin { get; set; }
		public double VMax { get; set; }
		public int NrU { get; set; }
		public int NrV { get; set; }
	}
}
