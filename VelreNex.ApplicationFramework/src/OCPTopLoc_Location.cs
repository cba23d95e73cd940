using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Wrapper of a native PTopLoc_Location value, held by pointer.
    /// </summary>
    public unsafe class OCPTopLoc_Location
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        /// <summary>
        /// Stores the pointer without copying. The callers pass isOwner false: the native value belongs to its container.
        /// </summary>
        public OCPTopLoc_Location(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
        }
    }
}
