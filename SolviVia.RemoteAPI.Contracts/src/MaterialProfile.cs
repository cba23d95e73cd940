/*
 * A material parameter profile as a Z array with a Values array.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class MaterialProfile
    {
        public double[] Z;
        public double[] Values;
    }
}
