using Synevan.Shapes;

namespace Synevan.Data
{
    public class Plate : Structural
    {
        public Plate(SynevanShape shape)
            : base(shape)
        {
        }
    }
}
