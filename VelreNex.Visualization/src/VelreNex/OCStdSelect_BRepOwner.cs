/*
 * Wraps a native Handle_StdSelect_BRepOwner in an OCSelectMgr_EntityOwner subclass. The two
 * pointer-taking constructors do not keep the caller's address. They allocate an 8-byte native
 * block, copy the 8 bytes at the given address into it, pass the copy to __IncRef__ and store the
 * new block in NativeHandle. An inner try/finally frees that block if the copy or __IncRef__
 * throws. An outer one disposes the base part if construction does not finish. GetHandle returns
 * the stored block, not the caller's original address.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
    // StdSelect_BRepOwner
    public class OCStdSelect_BRepOwner : OCSelectMgr_EntityOwner
    {
        public unsafe OCStdSelect_BRepOwner(void* handle)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                // 
                // Cast handle to a Open CASCADE type Handle_StdSelect_BRepOwner*
                // 
                global::Handle_StdSelect_BRepOwner* __cast__0 = (global::Handle_StdSelect_BRepOwner*)__CxxMalloc__((ulong)(ulong)8);
                // Stays false until the copy and __IncRef__ both succeed. The finally below frees
                // the block only while it is false, so a successful copy is kept.
                var __cast_initialized0 = false;
                global::Handle_StdSelect_BRepOwner* __retVal1;
                try
                {
                    // When __CxxMalloc__ returns null, the copy is skipped and NativeHandle ends
                    // up null, yet _isOwner is still set to true.
                    if (__cast__0 != null)
                    {
                        // Copies exactly 8 bytes, the size of the allocated block. The caller's
                        // memory at handle is read once here and not referenced afterwards.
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
                    // Reached with the flag false only if __ut_memcpy__ or __IncRef__ threw, so
                    // the block is released before the exception leaves the constructor.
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

        public unsafe OCStdSelect_BRepOwner(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                // 
                // Cast handle to a Open CASCADE type Handle_StdSelect_BRepOwner*
                // 
                global::Handle_StdSelect_BRepOwner* __cast__0 = (global::Handle_StdSelect_BRepOwner*)__CxxMalloc__((ulong)(ulong)8);
                var __cast_initialized0 = false;
                global::Handle_StdSelect_BRepOwner* __retVal1;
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

        public unsafe OCStdSelect_BRepOwner(VelreNex.OCDummy dummy)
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
        public unsafe global::Handle_StdSelect_BRepOwner* GetHandle()
        {
            global::Handle_StdSelect_BRepOwner* ptr = (global::Handle_StdSelect_BRepOwner*)NativeHandle;
            return ptr;
        }

    }
}
