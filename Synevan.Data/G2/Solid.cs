using Synevan.Shapes;

namespace Synevan.Data
{
    /// <summary>
    /// The solid body of a face: the material it is made of.
    /// </summary>
    public class Solid : SynevanFeature
    {
        public Solid(SynevanShape shape)
            : base(shape)
        {
        }

        public Material Material { get; set; }
    }
}
