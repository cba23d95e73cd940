// Stand-in for netDxf's Circle entity (netDxf, the DXF read/write library, is not served here).
using System.Collections.Generic;

namespace netDxf.Entities
{
    public class Circle : EntityObject
    {
        public Circle(Vector2 center, double radius) : base("CIRCLE")
        {
            Center = center;
            Radius = radius;
        }

        public Vector2 Center { get; set; }
        public double Radius { get; set; }

        internal override IEnumerable<KeyValuePair<int, double>> Codes()
        {
            yield return Code(10, Center.X);
            yield return Code(20, Center.Y);
            yield return Code(30, 0);
            yield return Code(40, Radius);
        }
    }
}
