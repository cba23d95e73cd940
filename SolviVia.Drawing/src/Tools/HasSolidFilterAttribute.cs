using System;

namespace SolviVia.Drawing.Tools
{
    /// <summary>
    ///     <para>Including objects (shapes or features) with solid.</para>
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class HasSolidFilterAttribute : Attribute
    {
    }
}
