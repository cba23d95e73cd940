/*
 * Wraps a native pointer as an OCTCollection_PrivCompareOfReal subclass whose constructors keep
 * the caller's pointer as is instead of copying it.
 */
namespace VelreNex {
    using VelreNex;
    using System.Runtime.ExceptionServices;

    public unsafe class OCTCollection_CompareOfReal : OCTCollection_PrivCompareOfReal // 0 0
    {
        /// <summary>
        /// OCTCollection_PrivCompareOfReal's OCDummy constructor runs first and nulls NativeHandle;
        /// this body then sets the pointer and the ownership flag.
        /// </summary>
        public OCTCollection_CompareOfReal(void* handle) : base((OCDummy)null) {
            try {
                NativeHandle = handle;
                _isOwner = true;
            } catch {
                // Calls the base Dispose(bool) non-virtually, so __OCCleanUp__ runs before the
                // exception is rethrown.
                base.Dispose(true);
                throw;
            }
        }
        public OCTCollection_CompareOfReal(void* handle, bool isOwner) : base((OCDummy)null) {
            try {
                NativeHandle = handle;
                _isOwner = isOwner;
            } catch {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Forwards the dummy to the base; both levels leave NativeHandle null.
        /// </summary>
        public OCTCollection_CompareOfReal(OCDummy dummy) : base(dummy) {
            try {
                NativeHandle = (void*)(0);
            } catch {
                base.Dispose(true);
                throw;
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public TCollection_CompareOfReal* GetHandle() {
            var __ret = (TCollection_CompareOfReal*)NativeHandle;
            return __ret;
        }
    }
}
