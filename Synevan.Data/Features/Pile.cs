using Synevan.Shapes;

namespace Synevan.Data
{
    public class Pile : Structural
    {
        public Pile(SynevanShape shape)
            : base(shape)
        {
        }
    }
}
