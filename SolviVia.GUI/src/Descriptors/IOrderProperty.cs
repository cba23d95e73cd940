namespace SolviVia.GUI.Descriptors
{
    /// <summary>
    /// A property with its place in the grid's list.
    /// </summary>
    public interface IOrderProperty
    {
        int Order { get; set; }
    }
}
