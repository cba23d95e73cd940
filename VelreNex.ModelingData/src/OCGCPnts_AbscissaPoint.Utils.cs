/*
 * Adds a Length overload that takes only the curve adaptor's handle.
 */
namespace VelreNex
{
    public partial class OCGCPnts_AbscissaPoint
    {
        public static unsafe double Length(OCAdaptor3d_Curve theC)
        {
            return Module1.GCPnts_AbscissaPoint__Length(theC.GetHandle());
        }
    }
}
