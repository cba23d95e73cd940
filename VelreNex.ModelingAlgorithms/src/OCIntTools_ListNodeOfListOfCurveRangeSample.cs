/*
 * Wraps a native handle object for an IntTools list-of-curve-range-sample node, derived from
 * OCTCollection_MapNode. The handle-taking constructors never store the caller's pointer. Each
 * allocates an 8-byte native slot, copies the handle value into it, passes the slot to
 * NativeModule.AddReference, and keeps the slot's address in NativeHandle. Two try/finally layers
 * free the slot or dispose the base if an exception interrupts construction.
 */
using System.Runtime.InteropServices;
using VelreNex;
namespace VelreNex
{
    public class OCIntTools_ListNodeOfListOfCurveRangeSample : OCTCollection_MapNode
    {
        /// <summary>
        /// The base is constructed through its OCDummy overload with null, and the handle is
        /// assigned here afterwards. The handle must be a non-null pointer to 8 readable bytes,
        /// since it is read without checks.
        /// </summary>
        public unsafe OCIntTools_ListNodeOfListOfCurveRangeSample(void* handle)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                // Allocates 8 bytes, exactly the size of the value copied next. If *handle holds X
                // and the slot is at P, P receives X and NativeHandle becomes P.
                Handle_IntTools_ListNodeOfListOfCurveRangeSample* ptr = (Handle_IntTools_ListNodeOfListOfCurveRangeSample*)NativeModule.AllocateNative(8uL);
                bool flag2 = false;
                Handle_IntTools_ListNodeOfListOfCurveRangeSample* nativeHandle;
                try
                {
                    // If allocation yields null, the copy and reference call are skipped and
                    // NativeHandle ends up null.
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
                    // Set only after the copy and AddReference succeed. If either throws, the
                    // finally block releases the slot via ___CxxCallUnwindDelDtor and
                    // NativeModule.FreeNative.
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
                // flag stays false only if an exception was thrown before both fields were stored.
                // In that case base.Dispose(true) runs before the exception leaves.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCIntTools_ListNodeOfListOfCurveRangeSample(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_IntTools_ListNodeOfListOfCurveRangeSample* ptr = (Handle_IntTools_ListNodeOfListOfCurveRangeSample*)NativeModule.AllocateNative(8uL);
                bool flag2 = false;
                Handle_IntTools_ListNodeOfListOfCurveRangeSample* nativeHandle;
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
                // Same slot allocation, copy and reference call as above. Only the ownership value
                // differs, taken from isOwner.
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
        /// Hands the dummy to the base and sets NativeHandle to null. No slot is allocated.
        /// </summary>
        public unsafe OCIntTools_ListNodeOfListOfCurveRangeSample(OCDummy dummy)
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
        public unsafe Handle_IntTools_ListNodeOfListOfCurveRangeSample* GetHandle()
        {
            return (Handle_IntTools_ListNodeOfListOfCurveRangeSample*)base.NativeHandle;
        }
    }
}
