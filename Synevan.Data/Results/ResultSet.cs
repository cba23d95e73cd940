using System.Collections.Generic;

namespace Synevan.Data
{
    /// <summary>
    /// A named group of result variables, numbered in the order added.
    /// </summary>
    public class ResultSet
    {
        public ResultSet(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// Whether values are averaged over the elements meeting at a point.
        /// </summary>
        public bool Averaged { get; set; } = true;

        public Dictionary<int, ResultVariable> Variables { get; } = new Dictionary<int, ResultVariable>();
    }
}
