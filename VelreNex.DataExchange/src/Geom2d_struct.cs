/*
 * Declares five internal value types of exactly eight bytes. Each wraps one private 64-bit field
 * in sequential layout and carries the NativeCppClass attribute, which marks the type as standing
 * for an unmanaged type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom2d_Line
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom2d_Parabola
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom2d_Point
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom2d_Vector
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom2d_VectorWithMagnitude
{
    private long handle;
}
