using System.Collections.Generic;

namespace Synevan.GUI.PropertyGrid
{
    /// <summary>
    /// The properties of one category of a property grid
    /// </summary>
    public partial class CategorizedCollection : PropertyGridItem
    {
        public CategorizedCollection(string category, SynevanPropertyGrid grid)
        {
            Category = category;
            Grid = grid;
        }

        public string Category { get; }

        public SynevanPropertyGrid Grid { get; }

        public List<PropertyGridItem> Items { get; } = new List<PropertyGridItem>();
    }
}
