/*
 * Wraps a native Handle_StdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs as an
 * OCTCollection_MapNode subclass. The pointer constructors build a private 8-byte copy of the
 * handle value with __CxxMalloc__ and __ut_memcpy__, hand that copy to __IncRef__ and store it in
 * NativeHandle. The OCDummy constructor stores null. Construction is guarded twice: a failed copy
 * frees the new block, and any failure before initialized is set disposes the base part. GetHandle
 * reinterprets NativeHandle as the handle type without checks.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
    // StdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs
    public class OCStdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs : OCTCollection_MapNode
    {
        /// <summary>
        /// Takes ownership by default and does not store handle itself; only the 8 bytes it points
        /// to are kept.
        /// </summary>
        public unsafe OCStdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs(void* handle)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                // 
                // Cast handle to a Open CASCADE type Handle_StdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs*
                // 
                global::Handle_StdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs* __cast__0 = (global::Handle_StdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs*)__CxxMalloc__((ulong)(ulong)8);
                var __cast_initialized0 = false;
                // Receives either the filled block or null. It is declared outside the try so that
                // the assignment to NativeHandle after the finally can use it.
                global::Handle_StdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs* __retVal1;
                try
                {
                    if (__cast__0 != null)
                    {
                        // Reads 8 bytes starting at handle, so handle must point at readable
                        // memory that holds a full handle value.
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
                    // With a null block the flag is already true. __CxxFree__ is therefore only
                    // called here for a real allocation left behind by an exception.
                    if (!__cast_initialized0)
                        __CxxFree__((void*)__cast__0);
                }
                // Runs only after the inner block has succeeded; if it threw, control went
                // straight to the outer finally instead.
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
        /// Runs the same copy-and-__IncRef__ sequence as the other pointer constructor, with
        /// _isOwner taken from the marshalled one-byte isOwner.
        /// </summary>
        public unsafe OCStdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                // 
                // Cast handle to a Open CASCADE type Handle_StdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs*
                // 
                global::Handle_StdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs* __cast__0 = (global::Handle_StdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs*)__CxxMalloc__((ulong)(ulong)8);
                var __cast_initialized0 = false;
                global::Handle_StdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs* __retVal1;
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

        public unsafe OCStdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs(VelreNex.OCDummy dummy)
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
        public unsafe global::Handle_StdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs* GetHandle()
        {
            global::Handle_StdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs* ptr = (global::Handle_StdSelect_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs*)NativeHandle;
            return ptr;
        }

    }
}
