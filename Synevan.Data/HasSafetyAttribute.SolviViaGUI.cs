using System;

namespace Synevan.Data
{
    /// <summary>
    /// Marks an analysis type whose stages take a safety factor
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class HasSafetyAttribute : Attribute
    {
    }
}
