/*
 * Wraps a native no-such-object error handle as an OCStandard_DomainError subclass by copying it
 * into an 8-byte slot allocated with __OCMemory__.malloc. Copy fills the slot from the caller's
 * handle, and OCRef.CreateRef produces the value stored in NativeHandle. OCResource_NoSuchResource
 * builds on this class through the OCDummy constructor.
 */
namespace VelreNex {
    using VelreNex;
    using System.Runtime.ExceptionServices;

    public unsafe class OCStandard_NoSuchObject : OCStandard_DomainError // 1 0
    {
        /// <summary>
        /// Builds the OCStandard_DomainError base through its OCDummy constructor before
        /// allocating.
        /// </summary>
        public OCStandard_NoSuchObject(void* handle) : base((OCDummy)null) {
            try {
                var _ref = ((Handle_Standard_NoSuchObject*)(__OCMemory__.malloc((ulong)1 * 8)));
                try {
                    // A null slot leaves NativeHandle null; otherwise handle is dereferenced and
                    // must be valid.
                    var __ret = _ref != null ? OCRef.CreateRef(_ref->Copy(*(Handle_Standard_NoSuchObject*)(handle))) : (Handle_Standard_NoSuchObject*)(0);
                    NativeHandle = __ret;
                } catch {
                    __OCMemory__.free(_ref);
                    throw;
                }
                _isOwner = true;
            } catch {
                // Runs after the inner catch has freed the slot, or when malloc throws, and
                // rethrows the original exception.
                base.Dispose(true);
                throw;
            }
        }
        public OCStandard_NoSuchObject(void* handle, bool isOwner) : base((OCDummy)null) {
            try {
                var _ref = ((Handle_Standard_NoSuchObject*)(__OCMemory__.malloc((ulong)1 * 8)));
                try {
                    var __ret = _ref != null ? OCRef.CreateRef(_ref->Copy(*(Handle_Standard_NoSuchObject*)(handle))) : (Handle_Standard_NoSuchObject*)(0);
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
        public OCStandard_NoSuchObject(OCDummy dummy) : base(dummy) {
            try {
                NativeHandle = (void*)(0);
            } catch {
                base.Dispose(true);
                throw;
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Handle_Standard_NoSuchObject* GetHandle() {
            var __ret = (Handle_Standard_NoSuchObject*)NativeHandle;
            return __ret;
        }
    }
}
