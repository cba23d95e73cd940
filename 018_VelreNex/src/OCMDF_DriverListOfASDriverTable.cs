using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Wrapper of a native MDF_DriverListOfASDriverTable value, held by pointer.
    /// </summary>
    public unsafe class OCMDF_DriverListOfASDriverTable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        /// <summary>
        /// Stores the pointer without copying. The callers pass isOwner false: the native value belongs to its container.
        /// </summary>
        public OCMDF_DriverListOfASDriverTable(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
        }

    }
}
