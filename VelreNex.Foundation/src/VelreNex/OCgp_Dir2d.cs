/*
 * Keeps a gp_Dir2d pointer handed in by the caller, plus a flag saying whether this wrapper owns
 * it. GetHandle gives the pointer back as gp_Dir2d*. Both private release helpers and both
 * branches of Dispose(bool) route to __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCgp_Dir2d : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// The one-pointer constructor sets this to true, and the two-argument constructor copies
		/// isOwner into it.
		/// </summary>
		protected bool _isOwner;

        public unsafe OCgp_Dir2d(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCgp_Dir2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        public unsafe OCgp_Dir2d(OCDummy dummy)
        {
            // Produces a wrapper with a null pointer and _isOwner left at its default of false.
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe gp_Dir2d* GetHandle()
        {
            gp_Dir2d* __ptrValue = (gp_Dir2d*)NativeHandle;
            return __ptrValue;
        }

        private void ReleaseOnDispose()
        {
            this.__OCCleanUp__();
        }

        private void ReleaseOnFinalize()
        {
            this.__OCCleanUp__();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0 == true)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Follows the cleanup so the runtime does not later run a finalizer on this object.
            GC.SuppressFinalize(this);
        }
    }
}
