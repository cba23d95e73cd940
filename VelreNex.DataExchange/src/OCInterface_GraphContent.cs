/*
 * Wraps a native Interface_GraphContent pointer in a subclass of OCInterface_EntityIterator. Each
 * constructor first runs the base OCDummy constructor, which sets NativeHandle to null and leaves
 * _isOwner false. It then stores the given pointer unchanged and sets ownership. GetHandle casts
 * the shared NativeHandle to Interface_GraphContent*.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCInterface_GraphContent : OCInterface_EntityIterator
    {
        /// <summary>
        /// Always claims ownership of handle.
        /// </summary>
        public unsafe OCInterface_GraphContent(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                base.NativeHandle = handle;
                base._isOwner = true;
                flag = true;
            }
            finally
            {
                // If an assignment throws, base Dispose(true) runs, which calls __OCCleanUp__ on
                // the partly built wrapper.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCInterface_GraphContent(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                base.NativeHandle = handle;
                base._isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCInterface_GraphContent(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                base.NativeHandle = null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Reads the same field as the base GetHandle, so both methods return one address under
        /// different pointer types.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Interface_GraphContent* GetHandle()
        {
            Interface_GraphContent* nativeHandle = (Interface_GraphContent*)base.NativeHandle;
            return nativeHandle;
        }
    }
}
