namespace SolviVia.RemoteAPI.Contracts
{
    /// <summary>
    /// A vector given by its three double components Xv, Yv and Zv.
    /// </summary>
    public class Vector
    {
        public double Xv;
        public double Yv;
        public double Zv;
    }
}
