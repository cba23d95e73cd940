using VelreNex;
using BELTETRA.Utils;
using Synevan.Shared.Utilities;
using System;
using System.Collections.Generic;

namespace SolviVia.Common.Helpers
{
    public class EdgeBuilder
    {
        List<OrderedEdges> _edgeGroups;

        /// <summary>
        /// Sorts by descending total winding length: a longer x returns -1, so it comes first.
        /// Lengths within OCUtils.EqualValue compare equal.
        /// </summary>
        public static int WireComparison(OCTopoDS_Wire x, OCTopoDS_Wire y)
        {
            double w1 = WindingCoordinates.TotalWindingLength(x);
            double w2 = WindingCoordinates.TotalWindingLength(y);

            if (OCUtils.EqualValue(w1, w2))
                return 0;

            if (w1 < w2)
                return 1;
            return -1;
        }

        /// <summary>
        /// Creates wires from the given edges, by rearranging the edges.
        /// The given edges must not have partners, must not be intersect.
        /// One wire is created per completely disconnected set of edges.
        /// All points connecting edges must be identical point in within 
        ///     tolerance in double3
        /// </summary>
        public static List<OCTopoDS_Wire> WireFromEdges(
            IEnumerable<OCTopoDS_Edge> edges, double tolerance)
        {
            // A fresh builder per call, because BuildEdges resets and reuses the group list.
            var builder = new EdgeBuilder();
            var orderedEdges = new List<OrderedEdges>();
            builder.BuildEdges(edges, orderedEdges, tolerance);

            // Gather wires
            var wires = new List<OCTopoDS_Wire>();
            foreach (var edgeGroup in orderedEdges)
            {
                wires.Add(edgeGroup.Wire);
            }
            return wires;
        }

        /// <summary>
        /// Orders the edges given in theEdges
        /// </summary>
        public void BuildEdges(
            IEnumerable<OCTopoDS_Edge> theEdges,
            List<OrderedEdges> orderedEdges,
            double tolerance)
        {

            // Works on a copy, so the caller's sequence is not modified. An empty input gives no
            // groups and so no wires.
            var toBuildEdges = new List<OCTopoDS_Edge>(theEdges);

            _edgeGroups = new List<OrderedEdges>();

            while (toBuildEdges.Count > 0)
            {
                // Every pass removes exactly one edge, either into an existing group or as a new
                // group, so the loop ends after one pass per edge.
                var start = toBuildEdges[0];

                // Start by grouping the first edge into any similar group
                // This greatly speeds up, as most edges SHOULD be closed.
                foreach (var edgeGroups in _edgeGroups)
                {
                    if (edgeGroups.Connect(start, tolerance))
                    {
                        toBuildEdges.Remove(start);
                        start = null;
                        break;
                    }
                }

                if (start != null)
                {
                    var newGroup = new OrderedEdges();
                    Asserter.True(newGroup.Connect(start, tolerance));
                    Asserter.True(toBuildEdges.Contains(start));

                    toBuildEdges.Remove(start);
                    _edgeGroups.Add(newGroup);

                    start = null;
                }

                // Build the groups
                JoinEdges(tolerance);
            }

            // Gather the ordered edges
            foreach (var edgeGroup in _edgeGroups)
            {
                orderedEdges.Add(edgeGroup);
            }
        }

        // Joins groups so that every group is maximized as much as possible
        // This algorithm has a somewhat high complexity.
        private void JoinEdges(double tolerance)
        {
            var finished = false;
            while (!finished)
            {
                finished = true;

                for (var i = 0; i < _edgeGroups.Count; i++)
                {
                    var thisGroup = _edgeGroups[i];

                    for (var j = i + 1; j < _edgeGroups.Count; j++)
                    {
                        var otherGroup = _edgeGroups[j];

                        if (thisGroup.Connect(otherGroup, tolerance))
                        {
                            _edgeGroups.Remove(otherGroup);
                            finished = false; // Need to re-start!
                            break; //break out of the process to re-start.
                        }
                    }

                    if (!finished)
                        break;
                }
            }
        }
    }
}
