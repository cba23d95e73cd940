using System.Collections.Generic;

namespace Synevan.GUI
{
    /// <summary>
    /// Which categories of a property grid are expanded, by category name; kept per shown object
    /// so the grid looks the same the next time that object is shown
    /// </summary>
    public class CategoryStates : Dictionary<string, bool>
    {
    }
}
