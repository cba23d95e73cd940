/*
 * Snap bit flags; Shape is an alias of Shapes, so both equal 2.
 */
namespace SolviVia.Drawing.Common
{
    using System;

    [Flags]
    public enum SnapMode
    {
        None = 0x00, 
        Grid = 0x01,
        Shapes = 0x02,
        Ortho = 0x04,
        Shape = Shapes
    }
}
