/*
 * Scope bit flags that can be combined, e.g. Vertex | Edge = 6; None is 0.
 */
using System;

namespace SolviVia.Drawing.Tools
{
    [Flags]
    public enum Scope
    {
        None = 0x00, 
        Solid = 0x01, 
        Vertex = 0x02, 
        Edge = 0x04, 
        Face = 0x08, 
        Generic = 0x10
    }
}
