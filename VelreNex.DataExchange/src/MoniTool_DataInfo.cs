/*
 * Holds a raw pointer to a native MoniTool_DataInfo and lets managed code dispose it through
 * IDisposable. The pointer is stored as given, and every Dispose route ends in __OCCleanUp__.
 */
namespace VelreNex
{
    // Managed wrapper for the native class MoniTool_DataInfo
    public partial class OCMoniTool_DataInfo : global::System.IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Set to true by the one-argument constructor and to isOwner by the two-argument one; the
        /// OCDummy constructor leaves it false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCMoniTool_DataInfo(void* handle)
        {
            // Stored without copying, so the native object has to outlive this wrapper's use of
            // it.
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCMoniTool_DataInfo(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCMoniTool_DataInfo(OCDummy dummy)
        {
            // Produces an empty wrapper whose GetHandle returns null.
            NativeHandle = null;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::MoniTool_DataInfo* GetHandle()
        {
            global::MoniTool_DataInfo* __result0 = ((global::MoniTool_DataInfo*)(NativeHandle));
            return __result0;
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            // __OCCleanUp__ runs in both branches, so disposing does not change the work done.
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
            // Tells the runtime not to finalize this object, since cleanup has already run.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
