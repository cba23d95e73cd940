/*
 * Wraps a native Handle_StdSelect_Prs in an OCPrs3d_Presentation subclass. Each pointer
 * constructor reads the 8-byte handle value at the given address into a block it allocates with
 * __CxxMalloc__. It then calls __IncRef__ on that block and keeps it in NativeHandle, so the
 * wrapper never points at the caller's memory. Nested finally blocks release the block on a failed
 * copy and dispose the base on a failed constructor. GetHandle returns the block typed as
 * Handle_StdSelect_Prs*.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
    // StdSelect_Prs
    public class OCStdSelect_Prs : OCPrs3d_Presentation
    {
        public unsafe OCStdSelect_Prs(void* handle)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                // 
                // Cast handle to a Open CASCADE type Handle_StdSelect_Prs*
                // 
                global::Handle_StdSelect_Prs* __cast__0 = (global::Handle_StdSelect_Prs*)__CxxMalloc__((ulong)(ulong)8);
                // Guards the allocation alone, separate from initialized, which guards the
                // constructor as a whole.
                var __cast_initialized0 = false;
                global::Handle_StdSelect_Prs* __retVal1;
                try
                {
                    // Trace: after a successful 8-byte allocation the value is copied, __IncRef__
                    // runs and __retVal1 is the block. After a failed allocation __retVal1 is null
                    // and nothing else happens.
                    if (__cast__0 != null)
                    {
                        __ut_memcpy__((void*)__cast__0, (void*)handle, (ulong)(ulong)8);
                        __IncRef__((global::Handle_Standard_Transient*)__cast__0);
                        __retVal1 = __cast__0;
                    }
                    else
                        __retVal1 = null;

                    __cast_initialized0 = true;
                }
                finally
                {
                    // Runs before the outer finally, so on a failure the block is freed first and
                    // the base is disposed second.
                    if (!__cast_initialized0)
                        __CxxFree__((void*)__cast__0);
                }
                NativeHandle = (void*)__retVal1;
                _isOwner = true;
                // The last assignment in the body; anything thrown earlier, including from
                // __IncRef__, leaves this false.
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        public unsafe OCStdSelect_Prs(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                // 
                // Cast handle to a Open CASCADE type Handle_StdSelect_Prs*
                // 
                global::Handle_StdSelect_Prs* __cast__0 = (global::Handle_StdSelect_Prs*)__CxxMalloc__((ulong)(ulong)8);
                var __cast_initialized0 = false;
                global::Handle_StdSelect_Prs* __retVal1;
                try
                {
                    if (__cast__0 != null)
                    {
                        __ut_memcpy__((void*)__cast__0, (void*)handle, (ulong)(ulong)8);
                        __IncRef__((global::Handle_Standard_Transient*)__cast__0);
                        __retVal1 = __cast__0;
                    }
                    else
                        __retVal1 = null;

                    __cast_initialized0 = true;
                }
                finally
                {
                    if (!__cast_initialized0)
                        __CxxFree__((void*)__cast__0);
                }
                NativeHandle = (void*)__retVal1;
                _isOwner = isOwner;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        public unsafe OCStdSelect_Prs(VelreNex.OCDummy dummy)
            : base(dummy)
        {
            var initialized = false;
            try
            {
                NativeHandle = null;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Does not convert back to the caller's address. The result is the wrapper's own block, or
        /// null for a wrapper built from an OCDummy or after a failed allocation.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StdSelect_Prs* GetHandle()
        {
            global::Handle_StdSelect_Prs* ptr = (global::Handle_StdSelect_Prs*)NativeHandle;
            return ptr;
        }

    }
}
