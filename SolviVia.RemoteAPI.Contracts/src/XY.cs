/*
 * A pair of double coordinates X and Y.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class XY
    {
        public double X;
        public double Y;
    }
}
