/*
 * A triple of double coordinates X, Y and Z.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class XYZ
    {
        public double X;
        public double Y;
        public double Z;
    }
}
