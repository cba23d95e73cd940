/*
 * Declares two internal eight-byte handle structs, each holding one private long in a fixed
 * sequential layout and marked as a native C++ class.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	unsafe struct Handle_StepToTopoDS_DataMapNodeOfDataMapOfRI
	{
		long entity;
	};
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size=8)]
	unsafe struct Handle_StepToTopoDS_DataMapNodeOfDataMapOfRINames
	{
		long entity;
	};
