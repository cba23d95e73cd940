using System;

namespace SolviVia.Common
{
    /// <summary>
    /// Axis-aligned box described by its minimum position and its dimension
    /// </summary>
    public class Box
    {
        private Point3D _position = new Point3D(0, 0, 0);
        private Point3D _dimension = new Point3D(0, 0, 0);

        /// <summary>
        /// Gets position that indicates the absolute minimum coordinate of that box
        /// </summary>
        public Point3D Position
        {
            get { return _position; }
        }

        /// <summary>
        /// Gets dimension of the box with the width and height it supports
        /// </summary>
        public Point3D Dimension
        {
            get { return _dimension; }
        }

        /// <summary>
        /// Gets x coordinate of that position
        /// </summary>
        public double X
        {
            get { return _position.X;}
        }

        /// <summary>
        /// Gets y coordinate of that position
        /// </summary>
        public double Y
        {
            get { return _position.Y; }
        }

        /// <summary>
        /// Gets z coordinate of that position
        /// </summary>
        public double Z
        {
            get { return _position.Z; }
        }

        /// <summary>
        /// Gets width dimension of that box
        /// </summary>
        public double Width
        {
            get { return _dimension.X; }
        }

        /// <summary>
        /// Gets height dimension of that box
        /// </summary>
        public double Height
        {
            get { return _dimension.Y; }
        }

        public double Depth
        {
            get { return _dimension.Z; }
        }

        /// <summary>
        /// Create new box that bounds two Points
        /// </summary>
        public static Box New(Point3D p1, Point3D p2)
        {
            // Taking the per-axis minimum means the two corners may be given in any order; the
            // result's position is always the lowest corner.
            var position = new Point3D(Math.Min(p1.X, p2.X), Math.Min(p1.Y, p2.Y), Math.Min(p1.Z, p2.Z));
            // Absolute differences keep every dimension non-negative, so p1=(5,0,2), p2=(1,3,2)
            // gives position (1,0,2) and dimension (4,3,0); equal points give a zero-size box.
            var dimension = new Point3D(Math.Abs(p1.X - p2.X), Math.Abs(p1.Y - p2.Y), Math.Abs(p1.Z - p2.Z));
            // The fields are set through the initializer because the class exposes no setters; a
            // plain new Box is a zero box at the origin.
            return new Box { _position = position, _dimension = dimension };
        }

        /// <summary>
        /// Return the centre point of this Box
        /// </summary>
        public Point3D Center()
        {
            // Half of each dimension is added to the minimum corner, so position (1,0,2) with
            // dimension (4,3,0) gives centre (3,1.5,2).
            return new Point3D(_position.X + (_dimension.X / 2f), _position.Y + (_dimension.Y / 2f), _position.Z + (_dimension.Z / 2f));
        }
    }
}
