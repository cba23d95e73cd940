/*
 * Defines two OCMMgt_TShared wrappers built the same way: one for a native
 * Handle_TCollection_HAsciiString and one for Handle_TCollection_HExtendedString. Each handle
 * constructor copies the caller's handle value into a block from NativeModule.OperatorNew and
 * passes the block to NativeModule.BeginScope. It keeps the block in NativeHandle, not the
 * caller's pointer. The OCDummy constructors forward the dummy to the base and leave NativeHandle
 * null. A failure during construction frees the block or calls Dispose(true) before the exception
 * leaves.
 */
namespace VelreNex
{
    /// <summary>
    /// GetHandle returns the copy held in NativeHandle, so callers never get back the pointer they
    /// passed in.
    /// </summary>
    public class OCTCollection_HAsciiString : OCMMgt_TShared
    {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new unsafe Handle_TCollection_HAsciiString* GetHandle()
        {
            var __result__ = ((Handle_TCollection_HAsciiString*)NativeHandle);
            return __result__;
        }
        public unsafe OCTCollection_HAsciiString(void* handle)
            : base((OCDummy)null)
        {
            // __throw turns true only after NativeHandle and _isOwner are set. Any exception
            // before that leaves it false and triggers Dispose(true) in the finally.
            bool __throw = false;
            try
            {
                var _ptr_handle_ = NativeModule.OperatorNew(8ul);
                var ___result___ = (Handle_TCollection_HAsciiString*)_ptr_handle_;
                bool __copied = false;
                try
                {
                    // handle is dereferenced for the copy, so it must point to a valid
                    // Handle_TCollection_HAsciiString. A null block from OperatorNew skips the
                    // copy and leaves NativeHandle null.
                    if (___result___ != null)
                    {
                        *(Handle_TCollection_HAsciiString*)___result___ = *(Handle_TCollection_HAsciiString*)handle;
                        NativeModule.BeginScope((Handle_Standard_Transient*)___result___);
                    }
                    __copied = true;
                }
                finally
                {
                    // __copied is false here only when the copy or BeginScope threw, so the block
                    // is returned through OperatorDelete instead of being lost.
                    if (!__copied)
                    {
                        NativeModule.OperatorDelete((void*)___result___);
                    }
                }
                var __ret = ___result___;
                NativeHandle = __ret;
                _isOwner = true;
                __throw = true;
            }
            finally
            {
                if (!__throw)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCTCollection_HAsciiString(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool __throw = false;
            try
            {
                var _ptr_handle_ = NativeModule.OperatorNew(8ul);
                var ___result___ = (Handle_TCollection_HAsciiString*)_ptr_handle_;
                bool __copied = false;
                try
                {
                    if (___result___ != null)
                    {
                        *(Handle_TCollection_HAsciiString*)___result___ = *(Handle_TCollection_HAsciiString*)handle;
                        NativeModule.BeginScope((Handle_Standard_Transient*)___result___);
                    }
                    __copied = true;
                }
                finally
                {
                    if (!__copied)
                    {
                        NativeModule.OperatorDelete((void*)___result___);
                    }
                }
                var __ret = ___result___;
                NativeHandle = __ret;
                // Same steps as the one-argument constructor; only the ownership flag comes from
                // the caller.
                _isOwner = isOwner;
                __throw = true;
            }
            finally
            {
                if (!__throw)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCTCollection_HAsciiString(OCDummy dummy)
            : base(dummy)
        {
            bool __throw = false;
            try
            {
                NativeHandle = (void*)0;
                __throw = true;
            }
            finally
            {
                if (!__throw)
                {
                    Dispose(true);
                }
            }
        }
    }
    /// <summary>
    /// Uses the same copy-and-scope construction as the ASCII wrapper above; the two classes differ
    /// only in the handle type they cast to.
    /// </summary>
    public class OCTCollection_HExtendedString : OCMMgt_TShared
    {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new unsafe Handle_TCollection_HExtendedString* GetHandle()
        {
            // The cast checks nothing, so on an object built through the OCDummy constructor this
            // returns null.
            var __result__ = ((Handle_TCollection_HExtendedString*)NativeHandle);
            return __result__;
        }
        public unsafe OCTCollection_HExtendedString(void* handle)
            : base((OCDummy)null)
        {
            bool __throw = false;
            try
            {
                // Example: OperatorNew returns block B. The value at handle is copied into B,
                // BeginScope receives B, and NativeHandle becomes B with _isOwner true.
                var _ptr_handle_ = NativeModule.OperatorNew(8ul);
                var ___result___ = (Handle_TCollection_HExtendedString*)_ptr_handle_;
                bool __copied = false;
                try
                {
                    if (___result___ != null)
                    {
                        *(Handle_TCollection_HExtendedString*)___result___ = *(Handle_TCollection_HExtendedString*)handle;
                        NativeModule.BeginScope((Handle_Standard_Transient*)___result___);
                    }
                    __copied = true;
                }
                finally
                {
                    if (!__copied)
                    {
                        NativeModule.OperatorDelete((void*)___result___);
                    }
                }
                var __ret = ___result___;
                NativeHandle = __ret;
                _isOwner = true;
                __throw = true;
            }
            finally
            {
                if (!__throw)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCTCollection_HExtendedString(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool __throw = false;
            try
            {
                var _ptr_handle_ = NativeModule.OperatorNew(8ul);
                var ___result___ = (Handle_TCollection_HExtendedString*)_ptr_handle_;
                bool __copied = false;
                try
                {
                    if (___result___ != null)
                    {
                        *(Handle_TCollection_HExtendedString*)___result___ = *(Handle_TCollection_HExtendedString*)handle;
                        NativeModule.BeginScope((Handle_Standard_Transient*)___result___);
                    }
                    // __copied is set after the null check, so a null block also counts as copied
                    // and OperatorDelete is not called for it.
                    __copied = true;
                }
                finally
                {
                    if (!__copied)
                    {
                        NativeModule.OperatorDelete((void*)___result___);
                    }
                }
                var __ret = ___result___;
                NativeHandle = __ret;
                _isOwner = isOwner;
                __throw = true;
            }
            finally
            {
                // If anything above threw, Dispose(true) runs before the exception propagates to
                // the caller.
                if (!__throw)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCTCollection_HExtendedString(OCDummy dummy)
            : base(dummy)
        {
            bool __throw = false;
            try
            {
                // Only a field store happens here, so the finally's Dispose(true) does not fire on
                // this path.
                NativeHandle = (void*)0;
                __throw = true;
            }
            finally
            {
                if (!__throw)
                {
                    Dispose(true);
                }
            }
        }
    }
}
