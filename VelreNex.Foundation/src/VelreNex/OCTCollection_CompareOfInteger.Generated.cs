/*
 * Wraps a native pointer as an OCTCollection_PrivCompareOfInteger subclass, storing it directly,
 * without the slot allocation other wrappers use, after the base is built through its OCDummy
 * constructor.
 */
namespace VelreNex {
    using VelreNex;
    using System.Runtime.ExceptionServices;

    public unsafe class OCTCollection_CompareOfInteger : OCTCollection_PrivCompareOfInteger // 0 0
    {
        /// <summary>
        /// The base call leaves NativeHandle null and _isOwner false; this body overwrites both.
        /// </summary>
        public OCTCollection_CompareOfInteger(void* handle) : base((OCDummy)null) {
            try {
                NativeHandle = handle;
                _isOwner = true;
            } catch {
                // base.Dispose(true) bypasses virtual dispatch and runs
                // OCTCollection_PrivCompareOfInteger.Dispose(bool), which calls __OCCleanUp__.
                base.Dispose(true);
                throw;
            }
        }
        public OCTCollection_CompareOfInteger(void* handle, bool isOwner) : base((OCDummy)null) {
            try {
                NativeHandle = handle;
                _isOwner = isOwner;
            } catch {
                base.Dispose(true);
                throw;
            }
        }
        public OCTCollection_CompareOfInteger(OCDummy dummy) : base(dummy) {
            try {
                NativeHandle = (void*)(0);
            } catch {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Returns the same pointer as the base GetHandle, typed as TCollection_CompareOfInteger*.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public TCollection_CompareOfInteger* GetHandle() {
            var __ret = (TCollection_CompareOfInteger*)NativeHandle;
            return __ret;
        }
    }
}
