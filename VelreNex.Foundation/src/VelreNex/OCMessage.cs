/*
 * Wraps a raw pointer to a native Message in a disposable managed object. The constructors store
 * the pointer and an ownership flag, and GetHandle reinterprets that pointer. The finalizer and
 * both Dispose paths all route through __OCCleanUp__. Dispose() then suppresses finalization, so a
 * disposed object does not reach __OCCleanUp__ again through the finalizer.
 */
namespace VelreNex
{
    public partial class OCMessage : global::System.IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Message* GetHandle()
        {
            var __result__ = ((Message*)NativeHandle);
            return __result__;
        }
        public unsafe OCMessage(void* handle)
        {
            // The pointer is stored as given, not copied, so the memory it points to must outlive
            // this object.
            NativeHandle = handle;
            _isOwner = true;
        }
        public unsafe OCMessage(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public unsafe OCMessage(OCDummy dummy)
        {
            // _isOwner is not set here, so it keeps the bool default of false.
            NativeHandle = (void*)0;
        }
        ~OCMessage()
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
