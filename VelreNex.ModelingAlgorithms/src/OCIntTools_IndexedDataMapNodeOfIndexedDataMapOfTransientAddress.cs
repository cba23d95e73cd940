/*
 * Wraps a native handle object (a Handle_ type) for an IntTools indexed-data-map node, derived
 * from OCTCollection_MapNode. Instead of keeping the caller's pointer, each handle-taking
 * constructor allocates its own 8-byte native slot, copies the caller's handle value into it, and
 * passes the slot to NativeModule.AddReference. NativeHandle then points at that private slot. Two
 * nested try/finally guards release the slot or dispose the base object if construction fails
 * partway.
 */
using System.Runtime.InteropServices;
using VelreNex;
namespace VelreNex
{
    public class OCIntTools_IndexedDataMapNodeOfIndexedDataMapOfTransientAddress : OCTCollection_MapNode
    {
        /// <summary>
        /// The base is built through its OCDummy overload with a null argument, and the real handle
        /// is assigned afterwards in this body. The handle must be non-null and point to at least 8
        /// readable bytes, because it is dereferenced without a check.
        /// </summary>
        public unsafe OCIntTools_IndexedDataMapNodeOfIndexedDataMapOfTransientAddress(void* handle)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                // Allocates one 8-byte slot for the handle value. If the slot is at address P and
                // *handle holds address X, then after the copy P holds X and NativeHandle becomes
                // P, not handle and not X.
                Handle_IntTools_IndexedDataMapNodeOfIndexedDataMapOfTransientAddress* ptr = (Handle_IntTools_IndexedDataMapNodeOfIndexedDataMapOfTransientAddress*)NativeModule.AllocateNative(8uL);
                bool flag2 = false;
                Handle_IntTools_IndexedDataMapNodeOfIndexedDataMapOfTransientAddress* nativeHandle;
                try
                {
                    // If AllocateNative returns null, nothing is copied or referenced, and the
                    // wrapper ends up with a null NativeHandle.
                    if (ptr != null)
                    {
                        *(long*)ptr = *(long*)handle;
                        NativeModule.AddReference((Handle_Standard_Transient*)ptr);
                        nativeHandle = ptr;
                    }
                    else
                    {
                        nativeHandle = null;
                    }
                    // flag2 becomes true only once the copy and AddReference have completed. If an
                    // exception escapes before that, the finally block hands the slot and
                    // NativeModule.FreeNative to ___CxxCallUnwindDelDtor on that exception path.
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                    {
                        NativeModule.___CxxCallUnwindDelDtor(&NativeModule.FreeNative, (void*)ptr);
                    }
                }
                base.NativeHandle = (void*)nativeHandle;
                base._isOwner = true;
                flag = true;
            }
            finally
            {
                // flag is set only after NativeHandle and _isOwner are assigned. Any earlier
                // exception triggers base.Dispose(true) before it leaves the constructor.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCIntTools_IndexedDataMapNodeOfIndexedDataMapOfTransientAddress(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_IntTools_IndexedDataMapNodeOfIndexedDataMapOfTransientAddress* ptr = (Handle_IntTools_IndexedDataMapNodeOfIndexedDataMapOfTransientAddress*)NativeModule.AllocateNative(8uL);
                bool flag2 = false;
                Handle_IntTools_IndexedDataMapNodeOfIndexedDataMapOfTransientAddress* nativeHandle;
                try
                {
                    if (ptr != null)
                    {
                        *(long*)ptr = *(long*)handle;
                        NativeModule.AddReference((Handle_Standard_Transient*)ptr);
                        nativeHandle = ptr;
                    }
                    else
                    {
                        nativeHandle = null;
                    }
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                    {
                        NativeModule.___CxxCallUnwindDelDtor(&NativeModule.FreeNative, (void*)ptr);
                    }
                }
                base.NativeHandle = (void*)nativeHandle;
                // Same copy-and-reference sequence as the single-argument constructor. The only
                // difference is that ownership comes from isOwner instead of being forced to true.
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
        /// Forwards the dummy to the base and clears NativeHandle. No native slot is allocated
        /// here.
        /// </summary>
        public unsafe OCIntTools_IndexedDataMapNodeOfIndexedDataMapOfTransientAddress(OCDummy dummy)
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
        public unsafe Handle_IntTools_IndexedDataMapNodeOfIndexedDataMapOfTransientAddress* GetHandle()
        {
            return (Handle_IntTools_IndexedDataMapNodeOfIndexedDataMapOfTransientAddress*)base.NativeHandle;
        }
    }
}
