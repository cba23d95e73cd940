/*
 * Presents a native Handle_StdSelect_EdgeFilter as an OCSelectMgr_Filter subclass. In the pointer
 * constructors the wrapper takes its own 8-byte copy of the handle value, allocated with
 * __CxxMalloc__. It passes that copy to __IncRef__ before storing it in NativeHandle, and does not
 * retain the caller's buffer. Nested try/finally blocks free the copy if copying fails and dispose
 * the base if the constructor does not complete. GetHandle hands back the copy as a typed pointer.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
    // StdSelect_EdgeFilter
    public class OCStdSelect_EdgeFilter : OCSelectMgr_Filter
    {
        public unsafe OCStdSelect_EdgeFilter(void* handle)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                // 
                // Cast handle to a Open CASCADE type Handle_StdSelect_EdgeFilter*
                // 
                global::Handle_StdSelect_EdgeFilter* __cast__0 = (global::Handle_StdSelect_EdgeFilter*)__CxxMalloc__((ulong)(ulong)8);
                // Marks whether the allocated block should survive; while it is false, the inner
                // finally returns the block with __CxxFree__.
                var __cast_initialized0 = false;
                global::Handle_StdSelect_EdgeFilter* __retVal1;
                try
                {
                    // A null allocation skips copying and __IncRef__ and leaves __retVal1 null,
                    // which then becomes NativeHandle.
                    if (__cast__0 != null)
                    {
                        // For example, when handle points at an 8-byte handle value, that value is
                        // duplicated into __cast__0. Later changes to the caller's memory
                        // therefore do not reach the wrapper.
                        __ut_memcpy__((void*)__cast__0, (void*)handle, (ulong)(ulong)8);
                        // __IncRef__ receives the new block viewed as a Handle_Standard_Transient,
                        // the type it is given for every handle kind in these wrappers.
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
                _isOwner = true;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        public unsafe OCStdSelect_EdgeFilter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                // 
                // Cast handle to a Open CASCADE type Handle_StdSelect_EdgeFilter*
                // 
                global::Handle_StdSelect_EdgeFilter* __cast__0 = (global::Handle_StdSelect_EdgeFilter*)__CxxMalloc__((ulong)(ulong)8);
                var __cast_initialized0 = false;
                global::Handle_StdSelect_EdgeFilter* __retVal1;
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
                // Ownership comes from the caller here, but the copy and __IncRef__ happen
                // whatever isOwner is.
                _isOwner = isOwner;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        public unsafe OCStdSelect_EdgeFilter(VelreNex.OCDummy dummy)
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

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StdSelect_EdgeFilter* GetHandle()
        {
            global::Handle_StdSelect_EdgeFilter* ptr = (global::Handle_StdSelect_EdgeFilter*)NativeHandle;
            return ptr;
        }

    }
}
