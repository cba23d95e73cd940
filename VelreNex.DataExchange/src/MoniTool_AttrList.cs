/*
 * Holds a raw pointer to a native MoniTool_AttrList and exposes its disposal through IDisposable.
 * Constructors keep the pointer as passed, and both Dispose paths call __OCCleanUp__.
 */
namespace VelreNex
{
    // Managed wrapper for the native class MoniTool_AttrList
    public partial class OCMoniTool_AttrList : global::System.IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// True after the one-argument constructor and the passed value after the two-argument one;
        /// the OCDummy constructor leaves it false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCMoniTool_AttrList(void* handle)
        {
            // The pointer is stored without copying, so the native object must stay alive while
            // this wrapper is used.
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCMoniTool_AttrList(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCMoniTool_AttrList(OCDummy dummy)
        {
            // Creates an empty wrapper whose GetHandle returns null.
            NativeHandle = null;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::MoniTool_AttrList* GetHandle()
        {
            global::MoniTool_AttrList* __result0 = ((global::MoniTool_AttrList*)(NativeHandle));
            return __result0;
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            // Either value of disposing leads to the same __OCCleanUp__ call.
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
            // Stops the runtime from finalizing this object after the explicit cleanup above.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
