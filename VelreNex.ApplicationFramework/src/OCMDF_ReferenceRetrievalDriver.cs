/*
 * Wraps a native driver in a managed class derived from OCMDF_ARDriver. A constructor that takes a
 * handle gets an 8-byte block from Module1.azgq, copies the first long at the caller's pointer
 * into it, passes it to Module1.azgo as a Handle_Standard_Transient and stores it in NativeHandle.
 * GetHandle returns the block as a typed driver pointer. The class adds no behaviour of its own
 * beyond its base.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace VelreNex
{
    public class OCMDF_ReferenceRetrievalDriver : OCMDF_ARDriver
    {
        /// <summary>
        /// Sets _isOwner to true. handle's first long is read unchecked, so it must point at valid
        /// memory.
        /// </summary>
        public unsafe OCMDF_ReferenceRetrievalDriver(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                // One long of space, matching the single copy. A null allocation leaves
                // NativeHandle null.
                global::Handle_MDF_ReferenceRetrievalDriver* _Handle_ = (global::Handle_MDF_ReferenceRetrievalDriver*)global::Module1.azgq(8UL);
                bool flag2 = false;
                global::Handle_MDF_ReferenceRetrievalDriver* ptr;
                global::Handle_MDF_ReferenceRetrievalDriver* ptr2;
                try
                {
                    if (_Handle_ != null)
                    {
                        *(long*)(_Handle_) = *(long*)(handle);
                        global::Module1.azgo((global::Handle_Standard_Transient*)(_Handle_));
                        ptr = _Handle_;
                    }
                    else
                    {
                        ptr = ((global::Handle_MDF_ReferenceRetrievalDriver*)0);
                    }
                    ptr2 = ptr;
                    flag2 = true;
                }
                finally
                {
                    // flag2 is true only once the copy and azgo have finished. An earlier
                    // exception passes the block and zsk to ___CxxCallUnwindDelDtor.
                    if (!flag2)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.zsk), (void*)(_Handle_));
                    }
                }
                NativeHandle = (void*)ptr2;
                _isOwner = true;
                flag = true;
            }
            finally
            {
                // Any exception before flag is set, including one propagating from the inner
                // finally, leads to base.Dispose(true).
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same as the one-argument form, but _isOwner comes from isOwner.
        /// </summary>
        public unsafe OCMDF_ReferenceRetrievalDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                global::Handle_MDF_ReferenceRetrievalDriver* _Handle_ = (global::Handle_MDF_ReferenceRetrievalDriver*)global::Module1.azgq(8UL);
                bool flag2 = false;
                global::Handle_MDF_ReferenceRetrievalDriver* ptr;
                global::Handle_MDF_ReferenceRetrievalDriver* ptr2;
                try
                {
                    if (_Handle_ != null)
                    {
                        *(long*)(_Handle_) = *(long*)(handle);
                        global::Module1.azgo((global::Handle_Standard_Transient*)(_Handle_));
                        ptr = _Handle_;
                    }
                    else
                    {
                        ptr = ((global::Handle_MDF_ReferenceRetrievalDriver*)0);
                    }
                    ptr2 = ptr;
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.zsk), (void*)(_Handle_));
                    }
                }
                NativeHandle = (void*)ptr2;
                _isOwner = isOwner;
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
        /// Allocates no block and sets NativeHandle to null, so GetHandle returns null.
        /// </summary>
        public unsafe OCMDF_ReferenceRetrievalDriver(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                NativeHandle = null;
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
        /// Hidden from editor listings. It returns NativeHandle cast to the driver handle pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_MDF_ReferenceRetrievalDriver* GetHandle()
        {
            global::Handle_MDF_ReferenceRetrievalDriver* result = (global::Handle_MDF_ReferenceRetrievalDriver*)NativeHandle;
            return result;
        }
    }
}
