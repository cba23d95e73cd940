/*
 * One displacement value tagged with its DisplacementType.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class Displacement
    {
        public DisplacementType Type;
        public double Value;
    }
}
