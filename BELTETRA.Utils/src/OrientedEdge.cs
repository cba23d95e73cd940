/*
 * Wraps a topological edge with its underlying curve, parameter range, end points and length, and
 * keeps a direction flag so the edge can be walked from either end without rebuilding it.
 * ReverseStartEnd swaps the stored parameters and points. The split, point and arc-length queries
 * read those swapped values, so they follow the current direction. GetOrientedEdges chains a list
 * of edges head to tail: it flips each edge whose start does not meet the previous end, and it
 * orients the first edge toward the second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelreNex;

namespace BELTETRA.Utils
{
    public class OrientedEdge
    {
        private OCGeom_Curve _curve;
        private OCTopoDS_Edge _edge;

        /// <summary>
        /// These are the parameter bounds on _curve. After ReverseStartEnd they are swapped, so
        /// _startParameter may be greater than _endParameter.
        /// </summary>
        private double _startParameter;
        private double _endParameter;

        private OCgp_Pnt _startPoint;
        private OCgp_Pnt _endPoint;

        /// <summary>
        /// True after an odd number of ReverseStartEnd calls. The stored edge and curve themselves
        /// are not changed by reversing.
        /// </summary>
        private bool _reversed;

        private OCGeomAdaptor_Curve _adaptor_Curve;

        /// <summary>
        /// Computed once from the edge in the constructor; reversing does not change it.
        /// </summary>
        private double _edgeLength;

        public OrientedEdge(OCTopoDS_Edge edge)
        {
            _edge = edge;
            _curve = OCUtils.GetCurveFromEdge(_edge, out _startParameter, out _endParameter);
            // Reads the Curve property, so _curve must already be assigned on the line above.
            _adaptor_Curve = new OCGeomAdaptor_Curve(Curve);
            _startPoint = _curve.Value(_startParameter);
            _endPoint = _curve.Value(_endParameter);

            _reversed = false;

            _edgeLength = OCUtils.GetEdgeLength(_edge);
        }

        public class SpliResult
        {
            public OrientedEdge Edge1;

            public OrientedEdge Edge2;
        }

        /// <summary>
        /// Edge1 runs from the current start parameter to param, and Edge2 from param to the
        /// current end parameter, both cut from the same curve. The halves are built unreversed and
        /// then flipped when this edge is reversed, so they keep its direction.
        /// </summary>
        public SpliResult SplitAtParam(double param)
        {
            SpliResult result = new SpliResult();

            double p1 = this.StartParameter;
            double p2 = param;
            double p3 = this.EndParameter;

            OCBRepBuilderAPI_MakeEdge me1 = new OCBRepBuilderAPI_MakeEdge(_curve, p1, p2);
            OCTopoDS_Edge edge1 = me1.Edge();

            OCBRepBuilderAPI_MakeEdge me2 = new OCBRepBuilderAPI_MakeEdge(_curve, p2, p3);
            OCTopoDS_Edge edge2 = me2.Edge();

            result.Edge1 = new OrientedEdge(edge1);
            result.Edge2 = new OrientedEdge(edge2);

            if (this.Reversed)
            {
                result.Edge1.ReverseStartEnd();
                result.Edge2.ReverseStartEnd();
            }

            return result;
        }

        public OCTopoDS_Edge Edge
        {
            get { return _edge; }
        }

        public double EndParameter
        {
            get { return _endParameter; }
        }

        public double StartParameter
        {
            get { return _startParameter; }
        }

        public OCgp_Pnt StartPoint
        {
            get { return _startPoint; }
        }

        public OCgp_Pnt EndPoint
        {
            get { return _endPoint; }
        }

        public OCGeom_Curve Curve
        {
            get { return _curve; }
        }

        public OCGeomAdaptor_Curve AdaptorCurve
        {
            get { return _adaptor_Curve; }
        }

        public double EdgeLength
        {
            get { return _edgeLength; }
        }

        public OCgp_Pnt GetPointAtBounedParam(double param)
        {
            // param is a fraction of the current range. With start 2 and end 6, param 0.25 gives 2
            // + 0.25 * 4 = 3. On a reversed edge, 0 maps to the former end.
            double parameter = _startParameter + param * (_endParameter - _startParameter);

            OCgp_Pnt p = _curve.Value(parameter);

            return p;
        }

        public double GetParameterOnEdgeFromStart(double length)
        {
            double startParam = this.StartParameter;
            // On a reversed edge, StartParameter holds the original end, so the distance is
            // re-measured from the original start. With EdgeLength 10 and length 3, the point lies
            // 7 along from EndParameter, which is now the original start parameter.
            if (_reversed)
            {
                length = this.EdgeLength - length;
                startParam = this.EndParameter;
            }


            // The abscissa-point object gives the curve parameter lying the given arc length along
            // the adaptor from startParam.
            OCGCPnts_AbscissaPoint ap = new OCGCPnts_AbscissaPoint(this.AdaptorCurve, length, startParam);
            double parameter = ap.Parameter();

            return parameter;
        }

        public bool Reversed
        {
            get { return _reversed; }
        }

        public void ReverseStartEnd()
        {
            // Calling this twice restores the original state. Only the parameters and the cached
            // points change; the edge, curve, adaptor and length stay as they were.
            _reversed = !_reversed;

            OCUtils.Swap<double>(ref _startParameter, ref _endParameter);
            _startPoint = _curve.Value(_startParameter);
            _endPoint = _curve.Value(_endParameter);
        }

        /// <summary>
        /// Only edges whose curve is an OCGeom_Line count. On equal lengths the earlier edge is
        /// kept. Null is returned for an empty list or for one with no lines.
        /// </summary>
        public static OrientedEdge GetLongestStraightEdge(IList<OrientedEdge> edges)
        {
            OrientedEdge edge = null;

            foreach (OrientedEdge e in edges)
            {
                if (e.Curve is OCGeom_Line)
                {
                    if (edge == null || (e.EdgeLength > edge.EdgeLength))
                        edge = e;
                }
            }
            return edge;
        }

        public static List<OrientedEdge> GetOrientedEdges(IList<OCTopoDS_Edge> edges)
        {
            return GetOrientedEdges(edges, OCUtils.LIN_TOLERANCE);
        }

        public static List<OrientedEdge> GetOrientedEdges(IList<OCTopoDS_Edge> edges, double tolerance)
        {
            List<OrientedEdge> result = new List<OrientedEdge>();

            // Holds the previous, already oriented edge in the result; it is null only while the
            // first edge is handled.
            OrientedEdge last = null;

            for (int i = 0; i < edges.Count; i++)
            {
                OrientedEdge e1 = new OrientedEdge(edges[i]);

                if (last == null)
                {
                    // The first edge has no predecessor, so its direction is taken from where it
                    // touches the second edge. A single edge is kept as built.
                    if (edges.Count > 1)
                    {
                        OrientedEdge e2 = new OrientedEdge(edges[i+1]);

                        OCgp_Pnt v = OCUtils.GetConnectionPoint(e2.Edge, e1.Edge, tolerance);
                        if (v == null)
                        {
                            double d = e1.EndPoint.Distance(e2.StartPoint);
                            d = Math.Min(d, e1.EndPoint.Distance(e2.EndPoint));
                            d = Math.Min(d, e1.StartPoint.Distance(e2.StartPoint));
                            d = Math.Min(d, e1.StartPoint.Distance(e2.EndPoint));

                            // When the two edges do not meet within tolerance but their nearest
                            // end points are closer than 0.1, the tolerance is set to that gap.
                            // For example, a gap of 0.03 makes it 0.03, and that value stays in
                            // force for every later edge in the loop.
                            if (d < 0.1)
                                tolerance = d;

                            v = OCUtils.GetConnectionPoint(e2.Edge, e1.Edge, tolerance);
                        }

                        // If no connection point is found even then, the first edge keeps its
                        // built direction.
                        if (v != null)
                        {
                            if (!OCUtils.EqualPoint(v, e1.EndPoint, tolerance))
                                e1.ReverseStartEnd();
                        }
                    }
                }
                else
                {
                    OCgp_Pnt v = OCUtils.GetConnectionPoint(last.Edge, e1.Edge, tolerance);

                    // Each later edge is flipped whenever its start does not coincide with the
                    // previous edge's end, so the list forms a head-to-tail chain.
                    if (!OCUtils.EqualPoint(last.EndPoint, e1.StartPoint, tolerance))
                        e1.ReverseStartEnd();
                }

                result.Add(e1);

                last = e1;
            }

            return result;
        }
    }
}
