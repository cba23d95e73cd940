/*
 * Wraps a native resource-lookup error handle as an OCStandard_NoSuchObject subclass. Its
 * handle-taking constructors copy the caller's handle into a newly allocated 8-byte slot through
 * Copy and OCRef.CreateRef instead of keeping the caller's pointer. On failure the slot is freed,
 * the inherited Dispose(true) runs, and the exception propagates.
 */
namespace VelreNex {
    using VelreNex;
    using System.Runtime.ExceptionServices;

    public unsafe class OCResource_NoSuchResource : OCStandard_NoSuchObject // 1 0
    {
        /// <summary>
        /// The base call runs OCStandard_NoSuchObject's OCDummy constructor, which nulls
        /// NativeHandle before this body sets it.
        /// </summary>
        public OCResource_NoSuchResource(void* handle) : base((OCDummy)null) {
            try {
                var _ref = ((Handle_Resource_NoSuchResource*)(__OCMemory__.malloc((ulong)1 * 8)));
                try {
                    // If malloc returned null, NativeHandle stays null; otherwise the caller's
                    // pointer is read and must be valid.
                    var __ret = _ref != null ? OCRef.CreateRef(_ref->Copy(*(Handle_Resource_NoSuchResource*)(handle))) : (Handle_Resource_NoSuchResource*)(0);
                    NativeHandle = __ret;
                } catch {
                    __OCMemory__.free(_ref);
                    throw;
                }
                _isOwner = true;
            } catch {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Same steps as above; only the ownership flag is taken from the caller.
        /// </summary>
        public OCResource_NoSuchResource(void* handle, bool isOwner) : base((OCDummy)null) {
            try {
                var _ref = ((Handle_Resource_NoSuchResource*)(__OCMemory__.malloc((ulong)1 * 8)));
                try {
                    var __ret = _ref != null ? OCRef.CreateRef(_ref->Copy(*(Handle_Resource_NoSuchResource*)(handle))) : (Handle_Resource_NoSuchResource*)(0);
                    NativeHandle = __ret;
                } catch {
                    __OCMemory__.free(_ref);
                    throw;
                }
                _isOwner = isOwner;
            } catch {
                base.Dispose(true);
                throw;
            }
        }
        public OCResource_NoSuchResource(OCDummy dummy) : base(dummy) {
            try {
                NativeHandle = (void*)(0);
            } catch {
                base.Dispose(true);
                throw;
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Handle_Resource_NoSuchResource* GetHandle() {
            var __ret = (Handle_Resource_NoSuchResource*)NativeHandle;
            return __ret;
        }
    }
}
