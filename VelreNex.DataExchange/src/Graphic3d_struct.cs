/*
 * Declares the internal handle structs for the Graphic3d names. Each is an eight-byte sequential
 * struct with one private long and the NativeCppClass attribute. They carry no behavior and share
 * no state, so each only gives a separate C# type to an opaque 64-bit value.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_ArrayOfPrimitives
{
    /// <summary>
    /// Size=8 equals sizeof(long), so an array of this struct places its elements eight bytes apart
    /// with nothing between them.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_AspectFillArea3d
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_AspectLine3d
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_AspectMarker3d
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_AspectText3d
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_BoundBuffer
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_Buffer
{
    /// <summary>
    /// Value types cannot inherit, so C# sees Handle_Graphic3d_Buffer, Handle_Graphic3d_IndexBuffer
    /// and Handle_Graphic3d_BoundBuffer as unrelated types, and one cannot be passed where another
    /// is expected.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_CStructure
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_ClipPlane
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_DataStructureManager
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_Group
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_IndexBuffer
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_MarkerImage
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_ShaderProgram
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_Structure
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_StructureManager
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_TextureMap
{
    /// <summary>
    /// No field initializer is declared, so fields and array elements of this type start with this
    /// long at zero.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_TextureParams
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Graphic3d_TextureRoot
{
    /// <summary>
    /// Copies carry no ownership: assigning the struct runs no code, so copying it neither takes
    /// nor gives up anything the value may name.
    /// </summary>
    private long handle;
}
