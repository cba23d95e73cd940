using System;

namespace SolviVia.Drawing.Tools
{
    /// <summary>
    ///     <para>Including objects (shapes or features) with substance.</para>
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SubstanceFilterAttribute : Attribute
    {
    }
}
