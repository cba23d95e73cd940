/*
 * Keeps a raw native StdSelect_BRepSelectionTool pointer plus an ownership flag, and exposes
 * IDisposable over it. The address is stored as given and GetHandle casts it back to the native
 * type. Disposal calls __OCCleanUp__ on either path.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
    // StdSelect_BRepSelectionTool
    public partial class OCStdSelect_BRepSelectionTool : IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        public unsafe OCStdSelect_BRepSelectionTool(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCStdSelect_BRepSelectionTool(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves NativeHandle null and _isOwner at its default of false, so GetHandle returns
        /// null.
        /// </summary>
        public unsafe OCStdSelect_BRepSelectionTool(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::StdSelect_BRepSelectionTool* GetHandle()
        {
            global::StdSelect_BRepSelectionTool* ptr = (global::StdSelect_BRepSelectionTool*)NativeHandle;
            return ptr;
        }

        private void __AutoGenCleanUpOfOCStdSelect_BRepSelectionTool()
        {
            __OCCleanUp__();
        }

        private void __OCDispose_OCStdSelect_BRepSelectionTool_a_0()
        {
            __OCCleanUp__();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // The same __OCCleanUp__ call runs whatever A_0 holds, so Dispose(true) and
            // Dispose(false) do the same work here.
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
            // Cleanup comes first; GC.SuppressFinalize is skipped if Dispose(true) throws, leaving
            // finalization registered for the object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
