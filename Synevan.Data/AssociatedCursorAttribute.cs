using System;

namespace Synevan.Data
{
    /// <summary>
    /// Names the cursor resource shown while an enum member (a tool) is active.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class AssociatedCursorAttribute : Attribute
    {
        public AssociatedCursorAttribute(string cursorName)
        {
            CursorName = cursorName;
        }

        public string CursorName { get; }
    }
}
