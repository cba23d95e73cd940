/*
 * One material parameter of a given type, with a Value, a Gradient and a Profile.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class MaterialParameter
    {
        public MaterialParameterType Type;
        public double Value;
        public MaterialGradient Gradient;
        public MaterialProfile Profile;
    }
}
