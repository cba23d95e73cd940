/*
 * Wraps a native Handle_StdSelect_ShapeTypeFilter as an OCSelectMgr_Filter subclass. The pointer
 * constructors allocate 8 native bytes, copy the handle value from the given address into them,
 * call __IncRef__ on the copy and store it as NativeHandle. _isOwner is either true or the
 * caller's choice. If copying throws, the new block is freed. If the body as a whole fails,
 * base.Dispose(true) runs. GetHandle returns the stored copy as the handle type.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
    // StdSelect_ShapeTypeFilter
    public class OCStdSelect_ShapeTypeFilter : OCSelectMgr_Filter
    {
        /// <summary>
        /// The caller's memory at handle is only read during construction; the wrapper keeps its
        /// own block.
        /// </summary>
        public unsafe OCStdSelect_ShapeTypeFilter(void* handle)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                // 
                // Cast handle to a Open CASCADE type Handle_StdSelect_ShapeTypeFilter*
                // 
                global::Handle_StdSelect_ShapeTypeFilter* __cast__0 = (global::Handle_StdSelect_ShapeTypeFilter*)__CxxMalloc__((ulong)(ulong)8);
                var __cast_initialized0 = false;
                // Declared before the inner try so it can be read after the finally. Every path
                // that reaches that read has assigned it.
                global::Handle_StdSelect_ShapeTypeFilter* __retVal1;
                try
                {
                    // Example: the allocation fails and __cast__0 is null, so the copy and
                    // __IncRef__ are skipped and the flag is set. NativeHandle becomes null while
                    // _isOwner is still set to true.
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
                    // Frees only a block that was allocated but not completed. A completed block
                    // stays referenced from NativeHandle.
                    if (!__cast_initialized0)
                        __CxxFree__((void*)__cast__0);
                }
                NativeHandle = (void*)__retVal1;
                _isOwner = true;
                initialized = true;
            }
            finally
            {
                // base.Dispose(true) is reached only when the body threw before initialized was
                // set; after it runs, the exception keeps propagating.
                if (!initialized)
                    base.Dispose(true);
            }
        }

        public unsafe OCStdSelect_ShapeTypeFilter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                // 
                // Cast handle to a Open CASCADE type Handle_StdSelect_ShapeTypeFilter*
                // 
                global::Handle_StdSelect_ShapeTypeFilter* __cast__0 = (global::Handle_StdSelect_ShapeTypeFilter*)__CxxMalloc__((ulong)(ulong)8);
                var __cast_initialized0 = false;
                global::Handle_StdSelect_ShapeTypeFilter* __retVal1;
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

        public unsafe OCStdSelect_ShapeTypeFilter(VelreNex.OCDummy dummy)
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
        /// A plain cast; wrappers built with OCDummy return null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StdSelect_ShapeTypeFilter* GetHandle()
        {
            global::Handle_StdSelect_ShapeTypeFilter* ptr = (global::Handle_StdSelect_ShapeTypeFilter*)NativeHandle;
            return ptr;
        }

    }
}
