/*
 * Wraps a native Handle_TColStd_HPackedMapOfInteger in an OCMMgt_TShared subclass. Both handle
 * constructors duplicate the value that handle points to into a new block from
 * NativeModule.OperatorNew. They call NativeModule.BeginScope on that block, then store it in
 * NativeHandle with the requested ownership. The OCDummy constructor leaves NativeHandle null.
 * Nested try/finally blocks make sure a failed copy frees the block and a failed constructor calls
 * Dispose(true).
 */
namespace VelreNex
{
    public class OCTColStd_HPackedMapOfInteger : OCMMgt_TShared
    {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new unsafe Handle_TColStd_HPackedMapOfInteger* GetHandle()
        {
            // No type check is made: whatever NativeHandle holds is returned as the typed pointer,
            // including null from the OCDummy path.
            var __result__ = ((Handle_TColStd_HPackedMapOfInteger*)NativeHandle);
            return __result__;
        }
        public unsafe OCTColStd_HPackedMapOfInteger(void* handle)
            : base((OCDummy)null)
        {
            bool __throw = false;
            try
            {
                var _ptr_handle_ = NativeModule.OperatorNew(8ul);
                var ___result___ = (Handle_TColStd_HPackedMapOfInteger*)_ptr_handle_;
                bool __copied = false;
                try
                {
                    // A null block from OperatorNew skips both the copy and BeginScope, and the
                    // constructor finishes with NativeHandle null instead of failing.
                    if (___result___ != null)
                    {
                        *(Handle_TColStd_HPackedMapOfInteger*)___result___ = *(Handle_TColStd_HPackedMapOfInteger*)handle;
                        NativeModule.BeginScope((Handle_Standard_Transient*)___result___);
                    }
                    __copied = true;
                }
                finally
                {
                    // Example: if BeginScope throws, __copied is still false here, so
                    // OperatorDelete frees the block. The outer finally then sees __throw false
                    // and calls Dispose(true), and the exception reaches the caller.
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
        public unsafe OCTColStd_HPackedMapOfInteger(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool __throw = false;
            try
            {
                var _ptr_handle_ = NativeModule.OperatorNew(8ul);
                var ___result___ = (Handle_TColStd_HPackedMapOfInteger*)_ptr_handle_;
                bool __copied = false;
                try
                {
                    if (___result___ != null)
                    {
                        *(Handle_TColStd_HPackedMapOfInteger*)___result___ = *(Handle_TColStd_HPackedMapOfInteger*)handle;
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
                // Here ownership comes from the caller; the copy and scope steps are the same as
                // in the one-argument form.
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
        public unsafe OCTColStd_HPackedMapOfInteger(OCDummy dummy)
            : base(dummy)
        {
            bool __throw = false;
            try
            {
                // Only a field store runs inside this try, so the guarded Dispose(true) is not
                // reached on this path.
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
