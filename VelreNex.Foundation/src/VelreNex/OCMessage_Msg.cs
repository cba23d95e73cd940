/*
 * Holds a raw pointer to a native Message_Msg together with an ownership flag, and GetHandle
 * exposes it as a typed pointer. Finalization, Dispose(true) and Dispose(false) each call
 * __OCCleanUp__. The public Dispose then calls GC.SuppressFinalize so the finalizer does not run
 * __OCCleanUp__ a second time.
 */
namespace VelreNex
{
    public partial class OCMessage_Msg : global::System.IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Message_Msg* GetHandle()
        {
            var __result__ = ((Message_Msg*)NativeHandle);
            return __result__;
        }
        public unsafe OCMessage_Msg(void* handle)
        {
            NativeHandle = handle;
            // The one-argument form marks the object as owner; use the two-argument form to record
            // false instead.
            _isOwner = true;
        }
        public unsafe OCMessage_Msg(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public unsafe OCMessage_Msg(OCDummy dummy)
        {
            // With the OCDummy form the handle is null and _isOwner stays false by default.
            NativeHandle = (void*)0;
        }
        ~OCMessage_Msg()
        {
            __OCCleanUp__();
        }
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
