/*
 * Declares four eight-byte handle structs, each wrapping one private long in sequential layout
 * under NativeCppClass. Three are public and usable outside the assembly;
 * Handle_HeaderSection_Protocol stays internal.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_HeaderSection_FileDescription
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_HeaderSection_FileName
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_HeaderSection_FileSchema
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_HeaderSection_Protocol
{
    private long handle;
}
