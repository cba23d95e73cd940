namespace SolviVia.Common
{
    /// <summary>
    /// A point or vector in model space
    /// </summary>
    public partial class Point3D
    {
        public Point3D()
        {
        }

        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }
}
