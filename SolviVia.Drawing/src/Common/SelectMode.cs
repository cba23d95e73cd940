/*
 * Selection bit flags; Solid and Shape are aliases of Composition, so all three equal 1.
 */
using System;

namespace SolviVia.Drawing.Common
{
    [Flags]
    public enum SelectMode
    {
        None = 0x00,
        Composition = 0x01,
        Vertex = 0x02,
        Edge = 0x04,
        Face = 0x08,
        Solid = Composition,
        Shape = Composition
    }
}
