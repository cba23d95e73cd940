// Stand-in for netDxf's Vector2 (netDxf, the DXF read/write library, is not served here): a 2-D point.
namespace netDxf
{
    public struct Vector2
    {
        public Vector2(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }
}
