using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Wrapper of a native PPoly_Triangle value, held by pointer.
    /// </summary>
    public unsafe class OCPPoly_Triangle
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        /// <summary>
        /// Stores the pointer without copying. The callers pass isOwner false: the native value belongs to its container.
        /// </summary>
        public OCPPoly_Triangle(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
        }
    }
}
