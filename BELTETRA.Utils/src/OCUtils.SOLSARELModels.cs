/*
 * Chains the edges into wires through WiresFromEdges, with OCPrecision.Confusion() as the
 * tolerance for joining ends, and returns them in a new list.
 */
using System.Collections.Generic;
using VelreNex;

namespace BELTETRA.Utils
{
    public partial class OCUtils
    {
        /// <summary>
        /// The wires the edges chain into.
        /// </summary>
        public static List<OCTopoDS_Wire> ConnectEdgesToWires(IEnumerable<OCTopoDS_Edge> edges)
        {
            var wires = new List<OCTopoDS_Wire>();
            WiresFromEdges(edges, wires, OCPrecision.Confusion());
            return wires;
        }
    }
}
