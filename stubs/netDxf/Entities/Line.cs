// Stand-in for netDxf's Line entity (netDxf, the DXF read/write library, is not served here).
using System.Collections.Generic;

namespace netDxf.Entities
{
    public class Line : EntityObject
    {
        public Line(Vector2 startPoint, Vector2 endPoint) : base("LINE")
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }

        /// <summary>
        /// netDxf keeps these points as Vector3; this stub stores Vector2 and writes Z as 0.
        /// </summary>
        public Vector2 StartPoint { get; set; }
        public Vector2 EndPoint { get; set; }

        internal override IEnumerable<KeyValuePair<int, double>> Codes()
        {
            yield return Code(10, StartPoint.X);
            yield return Code(20, StartPoint.Y);
            yield return Code(30, 0);
            yield return Code(11, EndPoint.X);
            yield return Code(21, EndPoint.Y);
            yield return Code(31, 0);
        }
    }
}
