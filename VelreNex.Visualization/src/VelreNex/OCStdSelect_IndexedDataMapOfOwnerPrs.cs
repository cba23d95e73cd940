/*
 * Wraps a native StdSelect_IndexedDataMapOfOwnerPrs as an OCTCollection_BasicMap subclass. The
 * given address is stored directly in NativeHandle, with no copy or __IncRef__ step. GetHandle
 * returns that same address typed as the native map. The two pointer constructors differ only in
 * how _isOwner is set.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
    // StdSelect_IndexedDataMapOfOwnerPrs
    public class OCStdSelect_IndexedDataMapOfOwnerPrs : OCTCollection_BasicMap
    {
        public unsafe OCStdSelect_IndexedDataMapOfOwnerPrs(void* handle)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                // Stored as received, even if null.
                NativeHandle = handle;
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
        /// Stores isOwner unchanged, so the same address can be wrapped with or without the
        /// ownership flag.
        /// </summary>
        public unsafe OCStdSelect_IndexedDataMapOfOwnerPrs(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Passes the dummy to the base and sets NativeHandle null, which makes GetHandle return
        /// null.
        /// </summary>
        public unsafe OCStdSelect_IndexedDataMapOfOwnerPrs(VelreNex.OCDummy dummy)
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
        public unsafe global::StdSelect_IndexedDataMapOfOwnerPrs* GetHandle()
        {
            global::StdSelect_IndexedDataMapOfOwnerPrs* ptr = (global::StdSelect_IndexedDataMapOfOwnerPrs*)NativeHandle;
            return ptr;
        }

    }
}
