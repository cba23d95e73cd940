using System;
using System.Collections.Generic;
using System.Windows;

namespace Synevan.Shapes
{
    public partial class Edge
    {
        public Edge(EdgeType type, Node nodBgn, Node nodEnd, List<Point> points) : this(type, nodBgn, nodEnd, points, false)
        {
        }

        /// <summary>
        /// An edge between new nodes at the two positions
        /// </summary>
        public Edge(EdgeType type, Point bgn, Point end, List<Point> points, bool isConnector) : this(type, new Node(bgn), new Node(end), points, isConnector)
        {
        }

        /// <summary>A full circle: an arc edge without nodes</summary>
        public bool IsCircle => Type == EdgeType.ARC && NodBgn == null;

        /// <summary>
        /// The centre of an arc edge: its first inner point.
        /// </summary>
        public Point Center => Points[0];

        /// <summary>
        /// The radius of an arc edge: the distance from the centre to its begin node, or to its
        /// second inner point when it is a full circle without nodes.
        /// </summary>
        public double Radius => ((NodBgn != null ? NodBgn.Position : Points[1]) - Center).Length;

        /// <summary>
        /// The angle (degrees) of the begin node seen from the centre; 0 for a full circle.
        /// </summary>
        public double AngleBgn => NodBgn == null ? 0 : AngleTo(NodBgn.Position);

        /// <summary>
        /// The angle (degrees) of the end node seen from the centre; 0 for a full circle.
        /// </summary>
        public double AngleEnd => NodEnd == null ? 0 : AngleTo(NodEnd.Position);

        private double AngleTo(Point p)
        {
            var a = Math.Atan2(p.Y - Center.Y, p.X - Center.X) * 180.0 / Math.PI;
            return a < 0 ? a + 360.0 : a;
        }
    }
}
