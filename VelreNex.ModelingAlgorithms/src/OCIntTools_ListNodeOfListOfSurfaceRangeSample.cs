/*
 * Wraps a native handle object for an IntTools list-of-surface-range-sample node as an
 * OCTCollection_MapNode. A handle-taking constructor allocates its own 8-byte native slot, copies
 * the handle value from the caller's pointer into it, passes that slot to
 * NativeModule.AddReference, and stores the slot in NativeHandle. An inner guard releases the slot
 * and an outer guard disposes the base when construction throws.
 */
using System.Runtime.InteropServices;
using VelreNex;
namespace VelreNex
{
    public class OCIntTools_ListNodeOfListOfSurfaceRangeSample : OCTCollection_MapNode
    {
        /// <summary>
        /// The base comes from its OCDummy overload with a null argument, and this body installs
        /// the handle. The handle is dereferenced directly, so a null or short pointer is not
        /// allowed.
        /// </summary>
        public unsafe OCIntTools_ListNodeOfListOfSurfaceRangeSample(void* handle)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                // One 8-byte slot is allocated for the handle value. Example: if the caller's slot
                // holds X and the new slot is at P, P receives X and NativeHandle is set to P.
                Handle_IntTools_ListNodeOfListOfSurfaceRangeSample* ptr = (Handle_IntTools_ListNodeOfListOfSurfaceRangeSample*)NativeModule.AllocateNative(8uL);
                bool flag2 = false;
                Handle_IntTools_ListNodeOfListOfSurfaceRangeSample* nativeHandle;
                try
                {
                    // When AllocateNative returns null, no copy or reference call happens and
                    // NativeHandle is null.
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
                    // Before this assignment, any exception makes the finally block pass the slot
                    // and NativeModule.FreeNative to ___CxxCallUnwindDelDtor.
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
                // Runs base.Dispose(true) only when an exception interrupted construction before
                // flag was set.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCIntTools_ListNodeOfListOfSurfaceRangeSample(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_IntTools_ListNodeOfListOfSurfaceRangeSample* ptr = (Handle_IntTools_ListNodeOfListOfSurfaceRangeSample*)NativeModule.AllocateNative(8uL);
                bool flag2 = false;
                Handle_IntTools_ListNodeOfListOfSurfaceRangeSample* nativeHandle;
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
                // Ownership follows isOwner; the allocation and copy steps match the
                // single-argument constructor.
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
        /// Dummy path: the OCDummy goes to the base, NativeHandle is null, and nothing is
        /// allocated.
        /// </summary>
        public unsafe OCIntTools_ListNodeOfListOfSurfaceRangeSample(OCDummy dummy)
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
        public unsafe Handle_IntTools_ListNodeOfListOfSurfaceRangeSample* GetHandle()
        {
            return (Handle_IntTools_ListNodeOfListOfSurfaceRangeSample*)base.NativeHandle;
        }
    }
}
