/*
 * A pile on a shape, with elastic zone, embedding and base location settings.
 */
using Synevan.Shapes;

namespace Synevan.Data
{
    public partial class Pile : Structural
    {
        public Pile(SynevanShape shape)
            : base(shape)
        {
        }
    }
}
