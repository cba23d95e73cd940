/*
 * A nail on a shape; it only passes the shape to Structural.
 */
using Synevan.Shapes;

namespace Synevan.Data
{
    public class Nail : Structural
    {
        public Nail(SynevanShape shape)
            : base(shape)
        {
        }
    }
}
