/*
 * Wraps a native Handle_Message_Messenger in an OCMMgt_TShared subclass. Each handle constructor
 * does not keep the caller's pointer. It copies the pointed-to handle value into a fresh block
 * from NativeModule.OperatorNew, passes that block to NativeModule.BeginScope and stores the block
 * in NativeHandle. GetHandle hides the base version and reads the same NativeHandle as the typed
 * handle pointer. If a constructor fails, it frees the block or calls Dispose(true) before the
 * exception propagates.
 */
namespace VelreNex
{
    public class OCMessage_Messenger : OCMMgt_TShared
    {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new unsafe Handle_Message_Messenger* GetHandle()
        {
            var __result__ = ((Handle_Message_Messenger*)NativeHandle);
            return __result__;
        }
        public unsafe OCMessage_Messenger(void* handle)
            : base((OCDummy)null)
        {
            bool __throw = false;
            try
            {
                var _ptr_handle_ = NativeModule.OperatorNew(8ul);
                var ___result___ = (Handle_Message_Messenger*)_ptr_handle_;
                bool __copied = false;
                try
                {
                    // handle is dereferenced for the copy, so it must point to a valid
                    // Handle_Message_Messenger. If OperatorNew returned null, the copy and
                    // BeginScope are skipped but __copied still becomes true, so NativeHandle ends
                    // up null instead of an exception being raised.
                    if (___result___ != null)
                    {
                        *(Handle_Message_Messenger*)___result___ = *(Handle_Message_Messenger*)handle;
                        NativeModule.BeginScope((Handle_Standard_Transient*)___result___);
                    }
                    __copied = true;
                }
                finally
                {
                    // __copied is false here only when the copy or BeginScope threw. The block is
                    // then released so it does not leak, and the exception continues outward.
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
                // __throw is set true only as the last step of the try, so Dispose(true) runs
                // exactly when something above threw, cleaning up the partly built wrapper.
                if (!__throw)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCMessage_Messenger(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool __throw = false;
            try
            {
                var _ptr_handle_ = NativeModule.OperatorNew(8ul);
                var ___result___ = (Handle_Message_Messenger*)_ptr_handle_;
                bool __copied = false;
                try
                {
                    if (___result___ != null)
                    {
                        *(Handle_Message_Messenger*)___result___ = *(Handle_Message_Messenger*)handle;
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
        public unsafe OCMessage_Messenger(OCDummy dummy)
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
}
