/*
 * Holds a curve's parameter range UMin to UMax and its sample count NrU.
 */
namespace BELTETRA.Pdf3D.TestModels
{
	public class CurveBounds
	{
		public double UMin { get; set; }
		public double UMax { get; set; }
		public int NrU { get; set; }
	}
}
