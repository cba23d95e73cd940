/*
 * Declares an opaque eight-byte value type marked as a native C++ class, nested in the NCollection
 * namespace; its lone private long fills that size.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using BELTETRA.NUClear.CadOcc.Native.TKernel;


namespace BELTETRA.NUClear.CadOcc.Native.TKernel
{
	namespace NCollection
	{
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct Handle_TopTools_DataMapNodeOfDataMapOfIntegerListOfShape
        {
            private long zzzz_dummy_member;
        }
	}
}
