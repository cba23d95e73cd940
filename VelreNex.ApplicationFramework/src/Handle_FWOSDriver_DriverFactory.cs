/*
 * Two opaque native C++ class layouts of 8 and 16 bytes, each with one private long, so the
 * 16-byte one reserves extra space.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Handle_FWOSDriver_DriverFactory
{
    private long _value;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct FWOSDriver_DriverFactory
{
    private long _value;
}
