// Stand-in for netDxf's Arc entity (netDxf, the DXF read/write library, is not served here);
// angles in degrees, counter-clockwise from start to end.
using System.Collections.Generic;

namespace netDxf.Entities
{
    public class Arc : EntityObject
    {
        public Arc(Vector2 center, double radius, double startAngle, double endAngle) : base("ARC")
        {
            Center = center;
            Radius = radius;
            StartAngle = startAngle;
            EndAngle = endAngle;
        }

        public Vector2 Center { get; set; }
        public double Radius { get; set; }
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }

        internal override IEnumerable<KeyValuePair<int, double>> Codes()
        {
            yield return Code(10, Center.X);
            yield return Code(20, Center.Y);
            yield return Code(30, 0);
            yield return Code(40, Radius);
            yield return Code(50, StartAngle);
            yield return Code(51, EndAngle);
        }
    }
}
