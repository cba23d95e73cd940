using System;

namespace SolviVia.Drawing.Tools
{
    /// <summary>
    ///     <para>Including objects (shapes or features) with shell,because of solid must have shell.</para>
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ShellFilterAttribute : Attribute
    {
    }
}
