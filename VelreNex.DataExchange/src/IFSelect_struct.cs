/*
 * Declares the public handle structs for the IFSelect names. Each is eight bytes with sequential
 * layout, holds one private long and carries NativeCppClass. Because they are public, other
 * assemblies can hold and pass these values but still cannot read them. Handle_IFSelect_EditForm,
 * Handle_IFSelect_Editor and Handle_IFSelect_ListEditor are declared partial.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_Act
{
    /// <summary>
    /// The struct is public but its field is private, so other assemblies can hold, copy and
    /// compare Handle_IFSelect_Act values but cannot read or set the long inside.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_Activator
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_AppliedModifiers
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_BasicDumper
{
    /// <summary>
    /// As a non-nullable struct, a Handle_IFSelect_BasicDumper variable can never be null; its
    /// nearest empty state is default, with this field at zero.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_CheckCounter
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_DispGlobal
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_DispPerCount
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_DispPerFiles
{
    /// <summary>
    /// The Disp… handles and Handle_IFSelect_Dispatch share this exact layout yet are separate
    /// types, so C# rejects passing one where another is expected.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_DispPerOne
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_DispPerSignature
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_Dispatch
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public partial struct Handle_IFSelect_EditForm
{
    /// <summary>
    /// The struct is partial, so any other declaration of it shares this private field and this
    /// layout; an added instance field there would make the struct larger than eight bytes.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public partial struct Handle_IFSelect_Editor
{
    /// <summary>
    /// As with the EditForm handle, keep other partial declarations of this struct free of instance
    /// fields so that this long stays its only eight bytes.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_GeneralModifier
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_GraphCounter
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_HSeqOfSelection
{
    /// <summary>
    /// Equal Handle_IFSelect_HSeqOfSelection values give equal hash codes under the members
    /// inherited from ValueType, so they can serve as dictionary keys.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_IntParam
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public partial struct Handle_IFSelect_ListEditor
{
    /// <summary>
    /// Under the same partial-struct rule, any instance field declared elsewhere on this type would
    /// grow it past the 64-bit value this field alone fills.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_ModelCopier
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_ModifEditForm
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_ModifReorder
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_Modifier
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_PacketList
{
    /// <summary>
    /// Passing this struct by value copies it; pass it by ref or in when the callee must see or
    /// change the caller's own variable.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_ParamEditor
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectAnyList
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectAnyType
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectBase
{
    /// <summary>
    /// The Select… handles have no type relation in C#; a Handle_IFSelect_SelectUnion value, for
    /// instance, is not a Handle_IFSelect_Selection and cannot be assigned to one.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectCombine
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectControl
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectDeduct
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectDiff
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectEntityNumber
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectErrorEntities
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectExplore
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectExtract
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectFlag
{
    /// <summary>
    /// default(Handle_IFSelect_SelectFlag) equals every other default instance, because each has
    /// this field at zero.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectInList
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectIncorrectEntities
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectIntersection
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectModelEntities
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectModelRoots
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectPointed
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectRange
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectRootTelmeza
{
    /// <summary>
    /// Sequential layout keeps this long at offset zero, so a pointer to the struct and a pointer
    /// to its field hold the same address.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectRoots
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectSent
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectShared
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectSharing
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectSignature
{
    /// <summary>
    /// With no reference fields, the struct meets the unmanaged constraint and works with sizeof,
    /// pointers and stackalloc in unsafe code.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectSignedShared
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectSignedSharing
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectSuite
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectType
{
    /// <summary>
    /// ToString inherited from ValueType returns the type name, not the long, so logging this
    /// handle shows Handle_IFSelect_SelectType rather than its value.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectUnion
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_SelectUnknownEntities
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
public struct Handle_IFSelect_Selection
{
    /// <summary>
    /// An array of Handle_IFSelect_Selection stores the handles inline, eight bytes per element,
    /// with no separate heap object for each element.
    /// </summary>
    private long handle;
}
