// Stand-in for netDxf's Point entity (netDxf, the DXF read/write library, is not served here).
using System.Collections.Generic;

namespace netDxf.Entities
{
    public class Point : EntityObject
    {
        public Point(Vector2 position) : base("POINT")
        {
            Position = position;
        }

        public Vector2 Position { get; set; }

        internal override IEnumerable<KeyValuePair<int, double>> Codes()
        {
            yield return Code(10, Position.X);
            yield return Code(20, Position.Y);
            yield return Code(30, 0);
        }
    }
}
