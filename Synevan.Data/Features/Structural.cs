using Synevan.Shapes;

namespace Synevan.Data
{
    /// <summary>
    /// A structural element put on a shape (plate, pile, nail, geogrid, connector), made of a material.
    /// </summary>
    public abstract partial class Structural : SynevanFeature
    {
        protected Structural(SynevanShape shape)
            : base(shape)
        {
        }

        public Material Material { get; set; }
    }
}
