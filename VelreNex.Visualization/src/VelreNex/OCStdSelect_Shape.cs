/*
 * Wraps a native Handle_StdSelect_Shape as an OCPrsMgr_PresentableObject subclass. Both pointer
 * constructors replace the caller's address with a fresh 8-byte native copy of the handle value,
 * which is passed to __IncRef__ and then stored in NativeHandle. The OCDummy constructor stores
 * null. Two nested try/finally blocks handle failures. The inner one frees the copy if copying or
 * __IncRef__ throws. The outer one calls base.Dispose(true) if the body stops before initialized
 * is set.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
    // StdSelect_Shape
    public class OCStdSelect_Shape : OCPrsMgr_PresentableObject
    {
        public unsafe OCStdSelect_Shape(void* handle)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                // 
                // Cast handle to a Open CASCADE type Handle_StdSelect_Shape*
                // 
                global::Handle_StdSelect_Shape* __cast__0 = (global::Handle_StdSelect_Shape*)__CxxMalloc__((ulong)(ulong)8);
                // Starts false, so an exception from __ut_memcpy__ or __IncRef__ sends the finally
                // into the __CxxFree__ branch.
                var __cast_initialized0 = false;
                global::Handle_StdSelect_Shape* __retVal1;
                try
                {
                    if (__cast__0 != null)
                    {
                        // The count of 8 equals the size requested from __CxxMalloc__, so the copy
                        // fills the whole block.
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
                // Null here only when the allocation failed; otherwise it is the wrapper's own
                // block, not handle.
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
        /// Differs from the one-argument version only in storing isOwner instead of true; the copy
        /// is made either way.
        /// </summary>
        public unsafe OCStdSelect_Shape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                // 
                // Cast handle to a Open CASCADE type Handle_StdSelect_Shape*
                // 
                global::Handle_StdSelect_Shape* __cast__0 = (global::Handle_StdSelect_Shape*)__CxxMalloc__((ulong)(ulong)8);
                var __cast_initialized0 = false;
                global::Handle_StdSelect_Shape* __retVal1;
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

        public unsafe OCStdSelect_Shape(VelreNex.OCDummy dummy)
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
                // On the dummy path only the null assignment comes before initialized, so this
                // branch has nothing of its own to undo.
                if (!initialized)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Returns the copy's address as Handle_StdSelect_Shape*, without any check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StdSelect_Shape* GetHandle()
        {
            global::Handle_StdSelect_Shape* ptr = (global::Handle_StdSelect_Shape*)NativeHandle;
            return ptr;
        }

    }
}
