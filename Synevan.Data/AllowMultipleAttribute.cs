/*
 * An attribute holding one flag, AllowMultiple, set by its constructor and read-only after that.
 */
using System;

namespace Synevan.Data
{
    public class AllowMultipleAttribute : Attribute
    {
        public AllowMultipleAttribute(bool allowMultiple)
        {
            AllowMultiple = allowMultiple;
        }

        public bool AllowMultiple { get; }
    }
}
