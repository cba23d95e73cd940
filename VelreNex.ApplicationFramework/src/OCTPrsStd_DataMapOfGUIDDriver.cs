/*
 * Wraps a native TPrsStd_DataMapOfGUIDDriver as an OCTCollection_BasicMap. It keeps the caller's
 * pointer itself in NativeHandle, without the 8-byte copy or Module1 calls the handle-based
 * wrappers use. GetHandle hands back that same pointer typed.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCTPrsStd_DataMapOfGUIDDriver : OCTCollection_BasicMap
    {
        public unsafe OCTPrsStd_DataMapOfGUIDDriver(void* handle) : base((OCDummy)(null))
        {
            try
            {
                // Stores the pointer without copying, so it must stay valid for as long as this
                // wrapper uses it.
                NativeHandle = handle;
                _isOwner = true;
            }
            catch
            {
                // If anything in the body throws, the base part is disposed before the exception
                // is rethrown.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCTPrsStd_DataMapOfGUIDDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
        {
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Leaves NativeHandle null, so GetHandle returns null for such an instance.
        /// </summary>
        public unsafe OCTPrsStd_DataMapOfGUIDDriver(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe new TPrsStd_DataMapOfGUIDDriver* GetHandle()
        {
            TPrsStd_DataMapOfGUIDDriver* ptr = (TPrsStd_DataMapOfGUIDDriver*)(NativeHandle);
            return ptr;
        }

    }
}
