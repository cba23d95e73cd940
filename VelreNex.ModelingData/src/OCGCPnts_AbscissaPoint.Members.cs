/*
 * Builds a native GCPnts_AbscissaPoint from a curve adaptor, an abscissa and a start parameter,
 * reads back its Parameter(), and exposes a static Length over a parameter interval.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGCPnts_AbscissaPoint
    {
        public unsafe OCGCPnts_AbscissaPoint(OCAdaptor3d_Curve theC, double theAbscissa, double theU0)
        {
            GCPnts_AbscissaPoint* obj = (GCPnts_AbscissaPoint*) Module1.agch((ulong) sizeof(GCPnts_AbscissaPoint));
            Module1.GCPnts_AbscissaPoint__ctor(obj, theC.GetHandle(), theAbscissa, theU0);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe double Parameter()
        {
            return Module1.GCPnts_AbscissaPoint__Parameter(GetHandle());
        }

        /// <summary>
        /// This is static, so no wrapper or native object is created and only the curve's handle is
        /// used.
        /// </summary>
        public static unsafe double Length(OCAdaptor3d_Curve theC, double theU1, double theU2)
        {
            return Module1.GCPnts_AbscissaPoint__Length(theC.GetHandle(), theU1, theU2);
        }
    }
}
