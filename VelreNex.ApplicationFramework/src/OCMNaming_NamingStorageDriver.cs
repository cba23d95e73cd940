/*
 * Wraps a native naming storage driver through an 8-byte heap slot. Each handle constructor copies
 * the value behind the given handle into the slot, runs BeginScope on it and keeps the slot as
 * NativeHandle. The class adds no operations beyond GetHandle, which exposes that slot; any other
 * behaviour is inherited from OCMDF_ASDriver.
 */
namespace VelreNex {
using System.Runtime.InteropServices;
using System.ComponentModel;

    public unsafe class OCMNaming_NamingStorageDriver : OCMDF_ASDriver {
        public OCMNaming_NamingStorageDriver(void* handle)
                    : base((OCDummy) null) {
            bool _dispose = false;
            try {
                {__Global.Handle_MNaming_NamingStorageDriver* _tmp_ = (__Global.Handle_MNaming_NamingStorageDriver*) __Global.malloc((ulong) 8);
                    bool _cleanupSucceeded1 = false;
                    try {
                if (_tmp_ != null) {
                *((long*) _tmp_) = *((long*) handle);
                __Global.Handle_Standard_Transient_BeginScope((__Global.Handle_Standard_Transient*) _tmp_);
                }
                _cleanupSucceeded1 = true;
                } finally {
                    // If the copy or increment throws, the freshly allocated slot is released so
                    // it does not leak.
                    if (!_cleanupSucceeded1) {
                __Global.__CxxCallUnwindDelDtor((delegate*<void*,void>) &__Global.op_delete, (void*) _tmp_);
                    }
                }
                // The slot address, not handle itself, becomes NativeHandle, so later reads go
                // through this copy.
                NativeHandle = _tmp_;
                // This constructor always marks the wrapper as owner.
                _isOwner = true;
                }            
            _dispose = true;
            }
            finally{
            if (!_dispose)
                    Dispose(true);
            }        
        }
        /// <summary>
        /// Identical slot setup to the one-argument form; only the ownership flag comes from the
        /// caller.
        /// </summary>
        public OCMNaming_NamingStorageDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
                    : base((OCDummy) null) {
            bool _dispose = false;
            try {
                {__Global.Handle_MNaming_NamingStorageDriver* _tmp_ = (__Global.Handle_MNaming_NamingStorageDriver*) __Global.malloc((ulong) 8);
                    bool _cleanupSucceeded1 = false;
                    try {
                if (_tmp_ != null) {
                *((long*) _tmp_) = *((long*) handle);
                __Global.Handle_Standard_Transient_BeginScope((__Global.Handle_Standard_Transient*) _tmp_);
                }
                _cleanupSucceeded1 = true;
                } finally {
                    if (!_cleanupSucceeded1) {
                __Global.__CxxCallUnwindDelDtor((delegate*<void*,void>) &__Global.op_delete, (void*) _tmp_);
                    }
                }
                NativeHandle = _tmp_;
                _isOwner = isOwner;
                }            
            _dispose = true;
            }
            finally{
            if (!_dispose)
                    Dispose(true);
            }        
        }
        /// <summary>
        /// Passes dummy to the base and allocates no slot, leaving NativeHandle null.
        /// </summary>
        public OCMNaming_NamingStorageDriver(OCDummy dummy)
                    : base(dummy) {
            bool _dispose = false;

            try {
                {NativeHandle = (void*) 0;
                }            
            _dispose = true;
            }
            finally{
            if (!_dispose)
                    Dispose(true);
            }        
        }

        /// <summary>
        /// Hidden from editor completion; returns the slot pointer, so callers must dereference it
        /// once to reach the value copied from the original handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public __Global.Handle_MNaming_NamingStorageDriver* GetHandle() {
            __Global.Handle_MNaming_NamingStorageDriver* __ret;
            __ret = (__Global.Handle_MNaming_NamingStorageDriver*) NativeHandle;

            return __ret;
        }
    }
}
