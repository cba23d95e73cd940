using System;

namespace SolviVia.Drawing.Tools
{
    /// <summary>
    ///     <para>Including the parent solid of the selected shapes's</para>
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ParentSolidFilterAttribute : Attribute
    {
    }
}
