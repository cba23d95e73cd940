/*
 * Attribute that tags code with one category name string, stored as given.
 */
using System;

namespace SolviVia.Drawing.Tools
{
    /// <summary>
    /// Without AttributeUsage, it may go on any target, once per target.
    /// </summary>
    public class ToolCategoryAttribute : Attribute
    {
        public string Name { get; set; }

        public ToolCategoryAttribute(string name)
        {
            Name = name;
        }
    }
}
