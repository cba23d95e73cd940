/*
 * Wraps a native Handle_StdSelect_FaceFilter as an OCSelectMgr_Filter subclass. Instead of storing
 * the address it receives, each pointer constructor allocates 8 bytes, copies the handle value
 * there, calls __IncRef__ on the copy and keeps the copy in NativeHandle. Ownership is either
 * fixed to true or supplied by the caller. Failure handling runs in two layers: the inner finally
 * frees the fresh block, then the outer finally calls base.Dispose(true).
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
    // StdSelect_FaceFilter
    public class OCStdSelect_FaceFilter : OCSelectMgr_Filter
    {
        /// <summary>
        /// The cast on the base call selects the base constructor that takes an OCDummy. The native
        /// state is set up in the body instead.
        /// </summary>
        public unsafe OCStdSelect_FaceFilter(void* handle)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                // 
                // Cast handle to a Open CASCADE type Handle_StdSelect_FaceFilter*
                // 
                global::Handle_StdSelect_FaceFilter* __cast__0 = (global::Handle_StdSelect_FaceFilter*)__CxxMalloc__((ulong)(ulong)8);
                var __cast_initialized0 = false;
                global::Handle_StdSelect_FaceFilter* __retVal1;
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

                    // Set only after the copy and __IncRef__ return, so an exception in either
                    // leaves it false and the block is freed.
                    __cast_initialized0 = true;
                }
                finally
                {
                    if (!__cast_initialized0)
                        __CxxFree__((void*)__cast__0);
                }
                // NativeHandle now refers to the wrapper's own block, so GetHandle returns this
                // address rather than the one passed in.
                NativeHandle = (void*)__retVal1;
                _isOwner = true;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Same steps as the one-argument constructor; only the final _isOwner assignment differs.
        /// </summary>
        public unsafe OCStdSelect_FaceFilter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                // 
                // Cast handle to a Open CASCADE type Handle_StdSelect_FaceFilter*
                // 
                global::Handle_StdSelect_FaceFilter* __cast__0 = (global::Handle_StdSelect_FaceFilter*)__CxxMalloc__((ulong)(ulong)8);
                var __cast_initialized0 = false;
                global::Handle_StdSelect_FaceFilter* __retVal1;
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

        public unsafe OCStdSelect_FaceFilter(VelreNex.OCDummy dummy)
            : base(dummy)
        {
            var initialized = false;
            try
            {
                // No native allocation happens on the dummy path, so there is no copy to free and
                // GetHandle yields null.
                NativeHandle = null;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StdSelect_FaceFilter* GetHandle()
        {
            global::Handle_StdSelect_FaceFilter* ptr = (global::Handle_StdSelect_FaceFilter*)NativeHandle;
            return ptr;
        }

    }
}
