/*
 * Wraps a native handle object for an IntTools list-of-box node as an OCTCollection_MapNode. Each
 * handle-taking constructor allocates a private 8-byte native slot, copies the caller's handle
 * value into it, calls NativeModule.AddReference on it, and stores the slot's address in
 * NativeHandle. Nested try/finally blocks undo the allocation or dispose the base object when
 * construction is interrupted.
 */
using System.Runtime.InteropServices;
using VelreNex;
namespace VelreNex
{
    public class OCIntTools_ListNodeOfListOfBox : OCTCollection_MapNode
    {
        /// <summary>
        /// Starts from the base's OCDummy overload and fills in the handle in this body. The handle
        /// is dereferenced unconditionally, so it must be non-null and point to at least 8 readable
        /// bytes.
        /// </summary>
        public unsafe OCIntTools_ListNodeOfListOfBox(void* handle)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                // One 8-byte slot is allocated. For example, with *handle holding address X and
                // the slot at P, the slot receives X and NativeHandle ends up as P.
                Handle_IntTools_ListNodeOfListOfBox* ptr = (Handle_IntTools_ListNodeOfListOfBox*)NativeModule.AllocateNative(8uL);
                bool flag2 = false;
                Handle_IntTools_ListNodeOfListOfBox* nativeHandle;
                try
                {
                    // A null allocation skips the copy and AddReference, and leaves NativeHandle
                    // null.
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
                    // Marks the slot as fully set up. Until this line, the finally block releases
                    // the slot through ___CxxCallUnwindDelDtor with NativeModule.FreeNative on an
                    // exception path.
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
                // Reached with flag still false only when an exception occurred before the fields
                // were set. base.Dispose(true) then runs before the exception propagates.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCIntTools_ListNodeOfListOfBox(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_IntTools_ListNodeOfListOfBox* ptr = (Handle_IntTools_ListNodeOfListOfBox*)NativeModule.AllocateNative(8uL);
                bool flag2 = false;
                Handle_IntTools_ListNodeOfListOfBox* nativeHandle;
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
                // Identical to the handle-only constructor except that ownership is taken from
                // isOwner.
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
        /// Passes the dummy to the base and clears NativeHandle without allocating anything.
        /// </summary>
        public unsafe OCIntTools_ListNodeOfListOfBox(OCDummy dummy)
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
        public unsafe Handle_IntTools_ListNodeOfListOfBox* GetHandle()
        {
            return (Handle_IntTools_ListNodeOfListOfBox*)base.NativeHandle;
        }
    }
}
