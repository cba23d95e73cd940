/*
 * Holds an adaptivity option, a weight and a double array sized at construction, which is null
 * when size is zero or negative.
 */
using Synevan.Data;

namespace Telmeza.Extensions
{
	public class AdaptControl
	{
		public EAdaptivityOption Opt { get; set; }
		public double[] Var { get; set; }
		public double Wgh { get; set; }

		public AdaptControl(EAdaptivityOption option = EAdaptivityOption.None, double weight = 1.0, int size = 0)
		{
			Opt = option;
			Var = size > 0 ? new double[size] : null;
			Wgh = weight;
		}
	}
}
