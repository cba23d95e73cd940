namespace Synevan.GUI.PropertyGrid
{
    /// <summary>
    /// A row of a property grid: a category or a property
    /// </summary>
    public abstract class PropertyGridItem
    {
    }
}
