/*
 * Declares opaque eight-byte handle structs for presentation entities such as annotations,
 * cameras, colours, text and curve styles. Each is a public, blittable value with one private
 * long, laid out sequentially with its size pinned at eight and marked as a native C++ class. Each
 * can be copied or passed by pointer without marshalling, and the types share no state.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
	/// <summary>
	/// Outside code can hold and copy this handle, but because the field is private, it can reach
	/// the contents only by reinterpreting the bytes, for example through a pointer.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_AnnotationOccurrence
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_AnnotationText
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_AnnotationTextOccurrence
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_AreaInSet
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_BackgroundColour
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_CameraImage
	{
		long entity;
	};
	/// <summary>
	/// The 2d and 3d camera-image handles have identical layout and differ only in name, so only
	/// the compiler keeps one from being passed where the other is expected.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_CameraImage2dWithScale
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_CameraImage3dWithScale
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_CameraModel
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_CameraModelD2
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_CameraModelD3
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_CameraUsage
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_Colour
	{
		/// <summary>
		/// An array of colour handles packs them at eight-byte strides: the third element starts 16
		/// bytes after the first.
		/// </summary>
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_ColourRgb
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_ColourSpecification
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_CompositeText
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_CompositeTextWithExtent
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_ContextDependentInvisibility
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_ContextDependentOverRidingStyledItem
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_CurveStyle
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	public unsafe struct Handle_StepVisual_CurveStyleFont
	{
		/// <summary>
		/// This long sits at offset zero, as in every other handle in these files, so reading it
		/// through a pointer reads the same eight bytes in each of them.
		/// </summary>
		long entity;
	};
