/*
 * Wraps a native Bnd_BoundSortBox2d pointer in a disposable object. The constructors store the
 * pointer and an ownership flag, and GetHandle casts the stored pointer back to its typed form.
 * Dispose and the two private release helpers all end in the same call to __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCBnd_BoundSortBox2d : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Ownership flag. The first constructor sets it to true, and the second takes it from the
		/// caller.
		/// </summary>
		protected bool _isOwner;

        public unsafe OCBnd_BoundSortBox2d(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCBnd_BoundSortBox2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        public unsafe OCBnd_BoundSortBox2d(OCDummy dummy)
        {
            // Leaves the pointer null and _isOwner at its default of false.
            this.NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Bnd_BoundSortBox2d* GetHandle()
        {
            Bnd_BoundSortBox2d* __ptrValue = (Bnd_BoundSortBox2d*)this.NativeHandle;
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
            // Runs after the cleanup, so the runtime does not also run a finalizer for this
            // object.
            GC.SuppressFinalize(this);
        }
    }
}
