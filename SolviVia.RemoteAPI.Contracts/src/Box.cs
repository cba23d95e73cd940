/*
 * Bounds given by a minimum and a maximum corner, returned by GetBound and GetResultBound and
 * passed to Select.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class Box
    {
        public XYZ Min;
        public XYZ Max;
    }
}
