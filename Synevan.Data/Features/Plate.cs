/*
 * A plate on a shape, with interface materials per side and optional end hinges.
 */
using Synevan.Shapes;

namespace Synevan.Data
{
    public partial class Plate : Structural
    {
        public Plate(SynevanShape shape)
            : base(shape)
        {
        }
    }
}
