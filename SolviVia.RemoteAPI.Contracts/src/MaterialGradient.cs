/*
 * Gradient form of a material parameter: a Value at a Point, with Grad.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class MaterialGradient
    {
        public double[] Grad;
        public double[] Point;
        public double Value;
    }
}
