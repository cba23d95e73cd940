/*
 * Wraps a native IntTools_IndexedDataMapOfTransientAddress pointer as an OCTCollection_BasicMap.
 * Unlike the node wrappers, these constructors store the caller's pointer directly, with no
 * allocation, copy or reference call. GetHandle casts it back to the typed pointer.
 */
using System.Runtime.InteropServices;
namespace VelreNex
{
    public class OCIntTools_IndexedDataMapOfTransientAddress : OCTCollection_BasicMap
    {
        public unsafe OCIntTools_IndexedDataMapOfTransientAddress(void* handle)
            : base((OCDummy)null)
        {
            // Guard pattern: flag turns true only after both fields are set. If an assignment
            // threw, base.Dispose(true) would run before the exception propagated.
            bool flag = false;
            try
            {
                base.NativeHandle = handle;
                base._isOwner = true;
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

        public unsafe OCIntTools_IndexedDataMapOfTransientAddress(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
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

        /// <summary>
        /// Dummy construction passes the OCDummy through to the base and leaves NativeHandle null.
        /// </summary>
        public unsafe OCIntTools_IndexedDataMapOfTransientAddress(OCDummy dummy)
            : base(dummy)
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

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe IntTools_IndexedDataMapOfTransientAddress* GetHandle()
        {
            return (IntTools_IndexedDataMapOfTransientAddress*)base.NativeHandle;
        }
    }
}
