/*
 * Wraps a native AR driver table through an 8-byte slot that the wrapper allocates itself. Each
 * handle constructor copies the 8-byte value the given handle points to into that slot and calls
 * BeginScope on it. The slot, not the caller's handle, becomes NativeHandle. GetDrivers reads the
 * 8-byte value back out of the slot and passes it by value to the native lookup, then wraps the
 * returned map without ownership.
 */
namespace VelreNex {
using System.Runtime.InteropServices;
using System.ComponentModel;

    public unsafe class OCMDF_ARDriverTable : OCMMgt_TShared {
        public OCMDF_ARDriverTable(void* handle)
                    : base((OCDummy) null) {
            bool _dispose = false;
            try {
                {__Global.Handle_MDF_ARDriverTable* _tmp_ = (__Global.Handle_MDF_ARDriverTable*) __Global.malloc((ulong) 8);
                    bool _cleanupSucceeded1 = false;
                    try {
                if (_tmp_ != null) {
                *((long*) _tmp_) = *((long*) handle);
                __Global.Handle_Standard_Transient_BeginScope((__Global.Handle_Standard_Transient*) _tmp_);
                }
                _cleanupSucceeded1 = true;
                } finally {
                    // If the copy or increment throws, the slot is released before the exception
                    // leaves.
                    if (!_cleanupSucceeded1) {
                __Global.__CxxCallUnwindDelDtor((delegate*<void*,void>) &__Global.op_delete, (void*) _tmp_);
                    }
                }
                // Stores the address of the slot, so GetHandle later yields a pointer to the
                // copied value rather than the caller's handle.
                NativeHandle = _tmp_;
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
        /// Same slot setup as the one-argument form; only _isOwner differs, taken from the caller.
        /// </summary>
        public OCMDF_ARDriverTable(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
                    : base((OCDummy) null) {
            bool _dispose = false;
            try {
                {__Global.Handle_MDF_ARDriverTable* _tmp_ = (__Global.Handle_MDF_ARDriverTable*) __Global.malloc((ulong) 8);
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
        /// Allocates no slot and sets NativeHandle to null.
        /// </summary>
        public OCMDF_ARDriverTable(OCDummy dummy)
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
        /// Sends version 0 along with the value stored in the slot, so it behaves like
        /// GetDrivers(0); the returned map wrapper has isOwner false.
        /// </summary>
        public OCMDF_TypeARDriverMap GetDrivers() {
            OCMDF_TypeARDriverMap __ret = default(OCMDF_TypeARDriverMap);
            OCMDF_TypeARDriverMap _ret;
            __Global.MDF_TypeARDriverMap* ___ret = __Global.MDF_ARDriverTable_GetDrivers(*((long*) GetHandle()), 0);
            __ret = new OCMDF_TypeARDriverMap((void*) ___ret, false);
            OCMDF_TypeARDriverMap __ret0 = __ret;
            _ret = __ret0;
            return _ret;
        }
        /// <summary>
        /// Same lookup as GetDrivers() but with aVersion passed through unchanged; for aVersion 2
        /// the native call receives 2.
        /// </summary>
        public OCMDF_TypeARDriverMap GetDrivers(int aVersion) {
            OCMDF_TypeARDriverMap __ret = default(OCMDF_TypeARDriverMap);
            OCMDF_TypeARDriverMap _ret;
            int _in_aVersion = aVersion;
            __Global.MDF_TypeARDriverMap* ___ret = __Global.MDF_ARDriverTable_GetDrivers(*((long*) GetHandle()), _in_aVersion);
            __ret = new OCMDF_TypeARDriverMap((void*) ___ret, false);
            OCMDF_TypeARDriverMap __ret0 = __ret;
            _ret = __ret0;
            return _ret;
        }

        /// <summary>
        /// Returns the address of the 8-byte slot, not the native table itself; callers dereference
        /// it once, as GetDrivers does with the cast to long.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public __Global.Handle_MDF_ARDriverTable* GetHandle() {
            __Global.Handle_MDF_ARDriverTable* __ret;
            __ret = (__Global.Handle_MDF_ARDriverTable*) NativeHandle;

            return __ret;
        }
    }
}
