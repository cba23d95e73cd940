using System.Collections.Generic;

namespace Synevan.GUI.PropertyGrid
{
    /// <summary>
    /// A row of a property grid made of other rows
    /// </summary>
    public abstract class CompositeItem : PropertyGridItem
    {
        public List<PropertyGridItem> Items { get; } = new List<PropertyGridItem>();
    }
}
