using System;

namespace Synevan.Data
{
    /// <summary>
    /// Names the internal type a remote-contract type (enum or struct) stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Class)]
    public class MapToAttribute : Attribute
    {
        public MapToAttribute(Type type)
        {
        }
    }
}
