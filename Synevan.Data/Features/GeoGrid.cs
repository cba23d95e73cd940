/*
 * A geogrid on a shape, made of a Material, with InterfaceMinus and InterfacePlus materials.
 */
using Synevan.Shapes;

namespace Synevan.Data
{
    public partial class GeoGrid : Structural
    {
        public GeoGrid(SynevanShape shape)
            : base(shape)
        {
        }
    }
}
