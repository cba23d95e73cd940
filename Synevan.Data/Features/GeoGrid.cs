using Synevan.Shapes;

namespace Synevan.Data
{
    public class GeoGrid : Structural
    {
        public GeoGrid(SynevanShape shape)
            : base(shape)
        {
        }
    }
}
