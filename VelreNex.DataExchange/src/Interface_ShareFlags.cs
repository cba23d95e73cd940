/*
 * Holds a raw pointer to a native Interface_ShareFlags and lets managed code release it through
 * IDisposable. The pointer is kept exactly as passed, and every Dispose route ends in
 * __OCCleanUp__.
 */
namespace VelreNex
{
    // Managed wrapper for the native class Interface_ShareFlags
    public partial class OCInterface_ShareFlags : global::System.IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// One-argument construction sets this to true and the two-argument form copies isOwner;
        /// the OCDummy constructor leaves it false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCInterface_ShareFlags(void* handle)
        {
            // No copy is made, so the pointed-to native object has to outlive this wrapper's use
            // of it.
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCInterface_ShareFlags(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCInterface_ShareFlags(OCDummy dummy)
        {
            // Leaves NativeHandle null, so GetHandle on this wrapper returns null.
            NativeHandle = null;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Interface_ShareFlags* GetHandle()
        {
            global::Interface_ShareFlags* __result0 = ((global::Interface_ShareFlags*)(NativeHandle));
            return __result0;
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            // __OCCleanUp__ runs whatever the value of disposing, so both calling paths behave the
            // same.
            if (disposing)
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
            // Called after the cleanup above so the runtime does not finalize this object again.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
