using System.Collections.Generic;

namespace Synevan.Shapes
{
    /// <summary>
    /// Several shapes selected together and shown as one in the property grid
    /// </summary>
    public class CombinedShape
    {
        public CombinedShape(IEnumerable<SynevanShape> shapes)
        {
            Shapes = new List<SynevanShape>(shapes);
        }

        public List<SynevanShape> Shapes { get; }
    }
}
