/// <summary>
/// Declares a long run of Handle_ value types, each an 8-byte struct holding a single private long
/// and nothing else. Every one carries NativeCppClass, which marks it in metadata as an unmanaged
/// C++ class type, and a sequential StructLayout with Size = 8, so its managed size and layout are
/// fixed and match its one 64-bit field. No type has a constructor, method or property, so C# code
/// never reads or builds the stored value; it can only pass, store and copy whole values. The
/// ShapeFix, ShapeProcess, ShapeUpgrade, TopBas and TopOpeBRepBuild handles are public, and the
/// Standard, StdFail, TColGeom, TColGeom2d, TColStd, TColgp, TCollection, TShort and TopLoc handles
/// are internal to this assembly.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeFix_SplitCommonVertex {
	/// <summary>
	/// The field is private and the struct has no members, so no C# code outside this declaration
	/// can read or set it. A value changes only when the whole struct is overwritten by assignment
	/// or through memory passed to unmanaged code.
	/// </summary>
	private long handle;
}

/// <summary>
/// Sequential layout keeps declaration order, which does nothing here with only one field. What
/// matters is the explicit Size = 8, which fixes the struct at exactly the width of its long with
/// no padding.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeFix_Wire {
	/// <summary>
	/// C# structs have no copy constructors, so assigning or passing a Handle_ShapeFix_Wire copies
	/// its 8 bytes and runs no code. Two copies then hold the same long independently, and nothing
	/// in this declaration ties them together.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeFix_Wireframe {
	/// <summary>
	/// Equality comes from ValueType.Equals, which compares field values. Two
	/// Handle_ShapeFix_Wireframe values are therefore equal exactly when their stored longs match.
	/// Boxing happens on the way, because the struct does not override Equals.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeProcess_Context {
	/// <summary>
	/// With one long and no reference fields, the type is blittable. Unmanaged code sees the same 8
	/// bytes that managed code holds, with no conversion when it is passed by value or through a
	/// pointer.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeProcess_DictionaryOfOperator {
	/// <summary>
	/// Because Size equals the field width, arrays pack tightly. An array of 4
	/// Handle_ShapeProcess_DictionaryOfOperator values takes 4 × 8 = 32 bytes of element data, with
	/// no gaps between elements.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeProcess_Operator {
	/// <summary>
	/// The layout the Size = 8 attribute declares depends on this being the only field and on it
	/// being a long. Adding a field or changing its type would break that agreement for any code
	/// that relies on the 8-byte layout.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeProcess_ShapeContext {
	/// <summary>
	/// Every Handle_ type has the same shape, yet C# will not assign one to another. Passing a
	/// Handle_ShapeProcess_ShapeContext where a Handle_ShapeProcess_Context is expected fails to
	/// compile without an explicit reinterpretation.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeProcess_StackItemOfDictionaryOfOperator {
	/// <summary>
	/// The type meets the C# unmanaged constraint, since it has no reference fields. It can
	/// therefore go in stackalloc buffers, Span&lt;T&gt; and generic code constrained with where T
	/// : unmanaged.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeProcess_UOperator {
	/// <summary>
	/// There is no ToString override, so ValueType.ToString returns the type's full name. Logging a
	/// Handle_ShapeProcess_UOperator shows no trace of the stored long.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_ClosedEdgeDivide {
	/// <summary>
	/// Marshal.SizeOf reports 8 for this type, the same as its managed size. A struct that embeds
	/// it as a field gains exactly 8 bytes from it.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_ClosedFaceDivide {
	/// <summary>
	/// Nothing here initializes the field, so default(Handle_ShapeUpgrade_ClosedFaceDivide) and new
	/// Handle_ShapeUpgrade_ClosedFaceDivide() produce the same all-zero value.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_ConvertCurve2dToBezier {
	/// <summary>
	/// Being a value type, the struct can never be null. An optional slot would need
	/// Nullable&lt;T&gt;, which adds a flag and, given 8-byte alignment, grows the value from 8 to
	/// 16 bytes.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_ConvertCurve3dToBezier {
	/// <summary>
	/// Reads and writes of a 64-bit struct are not guaranteed atomic by the C# language on 32-bit
	/// runtimes. A value shared between threads without a lock could be seen half-written there.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_ConvertSurfaceToBezierBasis {
	/// <summary>
	/// GetHashCode also comes from ValueType and is derived from the field data. Values with equal
	/// longs hash the same, which makes the type usable as a dictionary key, with boxing costs.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_EdgeDivide {
	/// <summary>
	/// The type is public, so other assemblies can declare fields, parameters and return values of
	/// it. They still cannot see or set the private long.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_FaceDivide {
	/// <summary>
	/// Each Handle_ type keeps the same private field name, handle. This causes no clash, because
	/// private members are scoped to their own struct.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_FaceDivideArea {
	/// <summary>
	/// The field is not readonly, so the struct is mutable in principle. In practice only
	/// whole-value assignment or unmanaged writes can change it, since no member exposes the field.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_FixSmallBezierCurves {
	/// <summary>
	/// Passing the struct by ref or in hands over the address of its 8 bytes instead of a copy.
	/// Unmanaged code given that address can then overwrite the stored long in place.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_FixSmallCurves {
	/// <summary>
	/// Storing the struct in an object or interface variable boxes a copy. Later assignments to the
	/// original do not show up in the boxed value.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_RemoveInternalWires {
	/// <summary>
	/// Marking the type with NativeCppClass changes no C# semantics. The struct still behaves as an
	/// ordinary value type in managed code, and the attribute only adds metadata describing it.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_RemoveLocations {
	/// <summary>
	/// Like every type here, this one declares no operators, so == and != do not compile between
	/// two Handle_ShapeUpgrade_RemoveLocations values. Comparison has to go through Equals.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_SplitCurve {
	/// <summary>
	/// Handle_ShapeUpgrade_SplitCurve, Handle_ShapeUpgrade_SplitCurve2d and
	/// Handle_ShapeUpgrade_SplitCurve3d are separate types with identical layout. Converting
	/// between them needs an explicit reinterpretation such as Unsafe.As, never plain assignment.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_SplitCurve2d {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_SplitCurve2dContinuity {
	/// <summary>
	/// A fixed-size buffer cannot use this type, because fixed buffers allow only primitive element
	/// types. An inline group of these handles has to be spelled out as separate fields or kept in
	/// an array.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_SplitCurve3d {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_SplitCurve3dContinuity {
	/// <summary>
	/// MemoryMarshal.Cast can view a Span of these structs as a Span&lt;long&gt; of the same
	/// length, because each element is exactly one long. Four handles give four longs.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_SplitSurface {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_SplitSurfaceAngle {
	/// <summary>
	/// Using this type in a P/Invoke signature needs no custom marshaling attribute. It is
	/// blittable, so the runtime pins or copies its bytes directly.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_SplitSurfaceArea {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_SplitSurfaceContinuity {
	/// <summary>
	/// The Size value is counted in bytes, not fields. If the long were ever replaced by two ints,
	/// the total would still be 8 bytes, but the layout would no longer be a single 64-bit value.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_Tool {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_UnifySameDomain {
	/// <summary>
	/// Default struct equality treats any two all-zero values of this type as equal, like any other
	/// pair of values with matching fields.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_ShapeUpgrade_WireDivide {
	/// <summary>
	/// This is the last public type before the internal group. Public members elsewhere in this
	/// assembly may expose it, unlike the internal handles that follow.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_Standard_ConstructionError {
	/// <summary>
	/// Internal accessibility keeps this type visible only inside this assembly. A public method,
	/// field or property whose signature named it would fail to compile with an
	/// inconsistent-accessibility error.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_Standard_DimensionError {
	/// <summary>
	/// Internal types can still appear in internal or private signatures and in P/Invoke
	/// declarations within the assembly. Widening one to public is required before any public
	/// member can use it.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_Standard_DimensionMismatch {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_Standard_DomainError {
	/// <summary>
	/// With no fields beyond the long, the struct holds no exception data itself, whatever its name
	/// suggests. Nothing in C# can throw or catch it, since it is a struct and not an Exception.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_Standard_Failure {
	/// <summary>
	/// Equality, hashing and copying work exactly as for the public handles. Accessibility is the
	/// only difference between this group and the types above.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_Standard_ImmutableObject {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_Standard_NegativeValue {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_Standard_NoSuchObject {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_Standard_NotImplemented {
	/// <summary>
	/// Instances start zeroed, like all the structs here, when they appear as class fields or array
	/// elements. No code in this declaration sets any other starting value.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_Standard_NullObject {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_Standard_OutOfMemory {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_Standard_OutOfRange {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_Standard_ProgramError {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_Standard_RangeError {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal partial struct Handle_Standard_Transient {
	/// <summary>
	/// Handle_Standard_Transient is declared partial, so other declarations of the same struct may
	/// add members. This part adds only the field, and any further field would have to fit the Size
	/// = 8 layout fixed here.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_Standard_Type {
	/// <summary>
	/// A Handle_Standard_Type value cannot be used where a System.Type is expected. It is an
	/// unrelated 8-byte struct that offers no reflection members.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_Standard_TypeMismatch {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_StdFail_NotDone {
	/// <summary>
	/// No implicit conversion exists from this struct to long. Reading the stored number from C#
	/// would need reflection or an unsafe reinterpretation of the struct's bytes.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_StdFail_UndefinedDerivative {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColGeom2d_HArray1OfCurve {
	/// <summary>
	/// The array, sequence and node handles in the TColGeom, TColGeom2d, TColStd and TColgp groups
	/// hold no elements themselves. Each is still one 8-byte long, so it cannot be enumerated or
	/// indexed from C#.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColGeom2d_HSequenceOfBoundedCurve {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColGeom2d_HSequenceOfCurve {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColGeom2d_SequenceNodeOfSequenceOfBoundedCurve {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColGeom2d_SequenceNodeOfSequenceOfCurve {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColGeom2d_SequenceNodeOfSequenceOfGeometry {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColGeom_HArray1OfCurve {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColGeom_HArray2OfSurface {
	/// <summary>
	/// The name of the Handle_TColGeom_HArray2OfSurface struct suggests a two-dimensional array,
	/// but its size is still 8 bytes and its layout matches every other handle in this declaration.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColGeom_HSequenceOfBoundedCurve {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColGeom_HSequenceOfCurve {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColGeom_SequenceNodeOfSequenceOfBoundedCurve {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColGeom_SequenceNodeOfSequenceOfCurve {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_DataMapNodeOfDataMapOfIntegerInteger {
	/// <summary>
	/// Using this type as a dictionary key relies on ValueType hashing of the long. That works, but
	/// each lookup may box the struct because no IEquatable implementation is declared.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_DataMapNodeOfDataMapOfIntegerListOfInteger {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_HArray1OfBoolean {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_HArray1OfInteger {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_HArray1OfReal {
	/// <summary>
	/// Because the struct cannot be null, a collection slot of this type is never empty in the
	/// nullable sense. Code that needs a missing value must track it separately.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_HArray1OfTransient {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_HArray2OfReal {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_HSequenceOfHAsciiString {
	/// <summary>
	/// This handle holds no string data in managed memory. Its whole state is the single long, so
	/// copying it duplicates no text.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_HSequenceOfInteger {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_HSequenceOfReal {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_IndexedMapNodeOfIndexedMapOfInteger {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_ListNodeOfListOfInteger {
	/// <summary>
	/// The list node handles in this group are likewise only 8 bytes each. A C# list of them stores
	/// the longs, not any native list structure.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_ListNodeOfListOfReal {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_ListNodeOfListOfTransient {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_SequenceNodeOfSequenceOfAddress {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_SequenceNodeOfSequenceOfBoolean {
	/// <summary>
	/// Arrays of this type are blittable as a whole. An array of 3 values can be pinned and passed
	/// as a 24-byte block.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_SequenceNodeOfSequenceOfInteger {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_SequenceNodeOfSequenceOfReal {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColStd_StdMapNodeOfMapOfInteger {
	/// <summary>
	/// The Handle_TColStd_StdMapNodeOfMapOfInteger struct holds no key or value fields, so a copy
	/// of it carries no map contents.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_HArray1OfDir {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_HArray1OfPnt {
	/// <summary>
	/// A Handle_TColgp_HArray1OfPnt value carries no point coordinates in C#. Its only state is the
	/// stored long.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_HArray1OfPnt2d {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_HArray1OfVec {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_HArray1OfVec2d {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_HArray1OfXYZ {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_HArray2OfPnt {
	/// <summary>
	/// This handle, like the other two-dimensional handles, has no row or column count visible from
	/// C#, because only the long is declared.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_HArray2OfPnt2d {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_HArray2OfXYZ {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_HSequenceOfPnt {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_HSequenceOfXY {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_HSequenceOfXYZ {
	/// <summary>
	/// Several sequence handles in this group share the same layout. Only their distinct type names
	/// stop code from passing one where another is expected.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_SequenceNodeOfSequenceOfArray1OfPnt2d {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_SequenceNodeOfSequenceOfAx1 {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_SequenceNodeOfSequenceOfPnt {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_SequenceNodeOfSequenceOfPnt2d {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_SequenceNodeOfSequenceOfVec {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_SequenceNodeOfSequenceOfXY {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TColgp_SequenceNodeOfSequenceOfXYZ {
	/// <summary>
	/// This is the last internal handle of the TColgp group. The code treats it exactly like the
	/// TColStd and TColGeom handles above.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TCollection_HAsciiString {
	/// <summary>
	/// The Handle_TCollection_HAsciiString struct is not a System.String and cannot be converted to
	/// one implicitly. Any text exchange must go through other code.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TCollection_HExtendedString {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TCollection_MapNode {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TCollection_SeqNode {
	/// <summary>
	/// The Handle_TCollection_SeqNode struct, like every other handle, exposes no links to
	/// neighbouring nodes. Its state is the single long.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TShort_HArray1OfShortReal {
	/// <summary>
	/// Handle_TShort_HArray1OfShortReal has the same 8-byte size as the other array handles,
	/// whatever element width its name suggests.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_TopBas_ListNodeOfListOfTestInterference {
	/// <summary>
	/// Handle_TopBas_ListNodeOfListOfTestInterference is public, unlike the internal TCollection,
	/// TShort and TopLoc handles around it, so public APIs may expose it.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TopLoc_Datum3D {
	/// <summary>
	/// Both TopLoc handles are internal, so only code in this assembly can name them. That confines
	/// their use to internal signatures.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Handle_TopLoc_SListNodeOfItemLocation {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_TopOpeBRepBuild_DataMapNodeOfDataMapOfShapeListOfShapeListOfShape {
	/// <summary>
	/// The TopOpeBRepBuild handles that close the file are public again. They copy, compare and
	/// marshal exactly like the ShapeFix and ShapeUpgrade handles at the top.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_TopOpeBRepBuild_HBuilder {
	/// <summary>
	/// A public field of this type on another public type is allowed, because both the struct and
	/// its use are public. The private long still stays unreachable.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_TopOpeBRepBuild_IndexedDataMapNodeOfIndexedDataMapOfShapeVertexInfo {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_TopOpeBRepBuild_ListNodeOfListOfListOfLoop {
	/// <summary>
	/// The Handle_TopOpeBRepBuild_ListNodeOfListOfListOfLoop and
	/// Handle_TopOpeBRepBuild_ListNodeOfListOfLoop structs share a layout but are separate types.
	/// Code that depends on the difference must keep the names distinct.
	/// </summary>
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_TopOpeBRepBuild_ListNodeOfListOfLoop {
	private long handle;
}

[System.Runtime.CompilerServices.NativeCppClass, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
public struct Handle_TopOpeBRepBuild_ListNodeOfListOfPave {
	/// <summary>
	/// This final handle follows the same fixed 8-byte sequential layout, so any change to it must
	/// keep a single private long for the declared Size to stay accurate.
	/// </summary>
	private long handle;
}
