/*
 * Placement flags; each value is a distinct power of two, so they combine, e.g. Top | Left = 3.
 */
using System;

namespace SolviVia.Drawing.Results
{
    [Flags]
    public enum Anchor
    {
        Top = 1,
        Left = 2,
        Right = 4,
        Bottom = 8,
        HorizontalCenter = 16,
        VerticalMiddle = 32,
    }
}
