/*
 * Keeps a chain of edges in a linked list that grows at either end. A new edge is accepted when it
 * touches the current first or last edge, and another chain can be merged by feeding in its edges
 * one at a time from the end that touches. EdgeBuilder gathers edges into such chains and merges
 * chains until none connect, then Wire turns each chain into a wire in list order. Enumeration,
 * ToArray, FirstEdge and LastEdge all follow that same order.
 */
using VelreNex;
using BELTETRA.Utils;
using Synevan.Shared.Utilities;
using System.Collections;
using System.Collections.Generic;

namespace SolviVia.Common.Helpers
{
    public class OrderedEdges : IEnumerable<OCTopoDS_Edge>
    {
        LinkedList<OCTopoDS_Edge> _edges = new LinkedList<OCTopoDS_Edge>();

        public OCTopoDS_Edge FirstEdge => _edges.Count == 0 ? null : _edges.First.Value;

        /// <summary>
        /// Reverses the list order only; each edge keeps its own orientation.
        /// </summary>
        public void Revert()
        {
            var revert = new LinkedList<OCTopoDS_Edge>();

            for (var e = _edges.First; e != null; e = e.Next)
            {
                revert.AddFirst(e.Value);
            }

            _edges = revert;
        }

        public OCTopoDS_Wire Wire
        {
            get
            {
                // Edges are added in chain order, so each must meet the wire built so far, and
                // chains grown through Connect keep neighbouring edges touching.
                var wireMaker = new OCBRepBuilderAPI_MakeWire();

                for (var e = _edges.First; e != null; e = e.Next)
                {
                    wireMaker.Add(e.Value);

                    if (wireMaker.Error() != OCBRepBuilderAPI_WireError.OCBRepBuilderAPI_WireDone)
                    {
                        Asserter.True(false);

                        OCUtils.GetConnectionPoint(e.Value, e.Previous.Value, OCUtils.LIN_TOLERANCE);
                    }
                }

                // A wire is returned only when the builder reports done; otherwise null follows
                // the failed assertion.
                if (wireMaker.IsDone())
                    return wireMaker.Wire();

                Asserter.True(false);
                return null;
            }
        }

        public OCTopoDS_Edge LastEdge => _edges.Count == 0 ? null : _edges.Last.Value;

        public int Count => _edges.Count;

        public OCTopoDS_Edge[] ToArray()
        {
            var array = new OCTopoDS_Edge[Count];
            _edges.CopyTo(array, 0);
            return array;
        }

        /// <summary>
        /// An empty chain accepts any edge. Otherwise the front is tried before the back, so an
        /// edge touching both ends of a single-edge chain is prepended.
        /// </summary>
        public bool Connect(OCTopoDS_Edge edge, double tolerance)
        {
            if (FirstEdge == null)
            {
                _edges.AddFirst(edge);
                return true;
            }

            if (OCUtils.GetConnectionPoint(FirstEdge, edge, tolerance) != null)
            {
                _edges.AddFirst(edge);
                return true;
            }

            if (OCUtils.GetConnectionPoint(LastEdge, edge, tolerance) != null)
            {
                _edges.AddLast(edge);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Edges of other are fed in starting from its touching end, so each one meets the growing
        /// end. Example: this [A, B] and other [C, D] with C touching A; C is prepended and then D,
        /// giving [D, C, A, B]. other itself is not emptied; EdgeBuilder drops it from its list.
        /// </summary>
        public bool Connect(OrderedEdges other, double tolerance)
        {
            if (OCUtils.GetConnectionPoint(FirstEdge, other.FirstEdge, tolerance) != null)
            {
                for (var e = other._edges.First; e != null; e = e.Next)
                {
                    Asserter.True(Connect(e.Value, tolerance));
                }

                return true;
            }

            if (OCUtils.GetConnectionPoint(FirstEdge, other.LastEdge, tolerance) != null)
            {
                for (var e = other._edges.Last; e != null; e = e.Previous)
                {
                    Asserter.True(Connect(e.Value, tolerance));
                }

                return true;
            }

            if (OCUtils.GetConnectionPoint(LastEdge, other.FirstEdge, tolerance) != null)
            {
                for (var e = other._edges.First; e != null; e = e.Next)
                {
                    Asserter.True(Connect(e.Value, tolerance), "Input is not true");
                }

                return true;
            }

            if (OCUtils.GetConnectionPoint(LastEdge, other.LastEdge, tolerance) != null)
            {
                for (var e = other._edges.Last; e != null; e = e.Previous)
                {
                    Asserter.True(Connect(e.Value, tolerance));
                }

                return true;
            }

            return false;
        }

        public IEnumerator<OCTopoDS_Edge> GetEnumerator()
        {
            return _edges.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _edges.GetEnumerator();
        }
    }
}
