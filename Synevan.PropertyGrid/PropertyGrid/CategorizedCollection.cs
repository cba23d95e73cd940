using System.Collections.Generic;

namespace Synevan.GUI.PropertyGrid
{
    /// <summary>
    /// The properties of one category of a property grid
    /// </summary>
    public partial class CategorizedCollection : CompositeItem
    {
        public CategorizedCollection(string category, SynevanPropertyGrid grid)
        {
            Category = category;
            Grid = grid;
        }

        public string Category { get; }

        public SynevanPropertyGrid Grid { get; }
    }
}
