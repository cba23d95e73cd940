/*
 * The direction of an Axis as its three components.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class Direction
    {
        public double Xv;
        public double Yv;
        public double Zv;
    }
}
