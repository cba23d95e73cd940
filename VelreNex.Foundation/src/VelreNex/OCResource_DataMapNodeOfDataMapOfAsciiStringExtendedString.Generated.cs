/*
 * Wraps a native map-node handle in an OCTCollection_MapNode subclass by copying the caller's
 * handle into memory this object allocates. Each handle-taking constructor builds the base through
 * its OCDummy constructor, reserves an 8-byte slot with __OCMemory__.malloc, fills it via Copy and
 * OCRef.CreateRef, and stores the result in NativeHandle. A failure frees the slot, runs the base
 * Dispose(true) and rethrows.
 */
namespace VelreNex {
    using VelreNex;
    using System.Runtime.ExceptionServices;

    public unsafe class OCResource_DataMapNodeOfDataMapOfAsciiStringExtendedString : OCTCollection_MapNode // 1 0
    {
        public OCResource_DataMapNodeOfDataMapOfAsciiStringExtendedString(void* handle) : base((OCDummy)null) {
            try {
                var _ref = ((Handle_Resource_DataMapNodeOfDataMapOfAsciiStringExtendedString*)(__OCMemory__.malloc((ulong)1 * 8)));
                try {
                    // A null slot from malloc gives a null NativeHandle; otherwise handle is
                    // dereferenced, so it must point to a valid handle of this type.
                    var __ret = _ref != null ? OCRef.CreateRef(_ref->Copy(*(Handle_Resource_DataMapNodeOfDataMapOfAsciiStringExtendedString*)(handle))) : (Handle_Resource_DataMapNodeOfDataMapOfAsciiStringExtendedString*)(0);
                    NativeHandle = __ret;
                } catch {
                    // Freed only when Copy or CreateRef throws; the outer catch then also runs.
                    __OCMemory__.free(_ref);
                    throw;
                }
                _isOwner = true;
            } catch {
                base.Dispose(true);
                throw;
            }
        }
        public OCResource_DataMapNodeOfDataMapOfAsciiStringExtendedString(void* handle, bool isOwner) : base((OCDummy)null) {
            try {
                var _ref = ((Handle_Resource_DataMapNodeOfDataMapOfAsciiStringExtendedString*)(__OCMemory__.malloc((ulong)1 * 8)));
                try {
                    var __ret = _ref != null ? OCRef.CreateRef(_ref->Copy(*(Handle_Resource_DataMapNodeOfDataMapOfAsciiStringExtendedString*)(handle))) : (Handle_Resource_DataMapNodeOfDataMapOfAsciiStringExtendedString*)(0);
                    NativeHandle = __ret;
                } catch {
                    __OCMemory__.free(_ref);
                    throw;
                }
                // Identical to the one-argument constructor except that ownership comes from
                // isOwner.
                _isOwner = isOwner;
            } catch {
                base.Dispose(true);
                throw;
            }
        }
        public OCResource_DataMapNodeOfDataMapOfAsciiStringExtendedString(OCDummy dummy) : base(dummy) {
            try {
                NativeHandle = (void*)(0);
            } catch {
                base.Dispose(true);
                throw;
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Handle_Resource_DataMapNodeOfDataMapOfAsciiStringExtendedString* GetHandle() {
            var __ret = (Handle_Resource_DataMapNodeOfDataMapOfAsciiStringExtendedString*)NativeHandle;
            return __ret;
        }
    }
}
