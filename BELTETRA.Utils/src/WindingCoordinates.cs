/*
 * Measures positions along a wire: the point at a given winding length, the total length, and the
 * running length at each edge boundary.
 */
using System.Collections.Generic;
using System.Linq;
using VelreNex;

namespace BELTETRA.Utils
{
    public class WindingCoordinates
    {

        public static OCgp_Pnt GetWindingPoint(OCTopoDS_Wire wire, double windingLength, bool reverse)
        {
            // Only the local parameter is replaced, so the caller's wire is left as passed. The
            // point is then taken on the reversed wire.
            if ( reverse )
                wire = OCTopoDS.Wire(wire.Reversed());
            OCBRepAdaptor_CompCurve compCurve = new OCBRepAdaptor_CompCurve(wire, true);
            OCgp_Pnt p = compCurve.Value(windingLength);
            return p;
        }
        public static double TotalWindingLength(OCTopoDS_Wire wire)
        {
            OCBRepAdaptor_CompCurve compCurve = new OCBRepAdaptor_CompCurve(wire, true);
            return OCGCPnts_AbscissaPoint.Length(compCurve);
        }

        /// <summary>
        /// The result has one more entry than the wire has edges. Edges of lengths 2 and 3 give [0,
        /// 2, 5], and a wire without edges gives [0].
        /// </summary>
        public static double[] GetWindingLengthsOfWire(OCTopoDS_Wire wire)
        {
            List<double> windingLengths = new List<double>();
            OCBRepTools_WireExplorer exp = new OCBRepTools_WireExplorer(wire);

            double windingLength = 0.0;
            // add 0 as first winding coord
            windingLengths.Add(windingLength);

            while (exp.More())
            {
                OCTopoDS_Edge edge = exp.Current();

                windingLength += OCUtils.GetEdgeLength(edge);
                // add winding coordinate of next edge:
                windingLengths.Add(windingLength);

                exp.Next();
            }

            return windingLengths.ToArray();
        }
    }
}
