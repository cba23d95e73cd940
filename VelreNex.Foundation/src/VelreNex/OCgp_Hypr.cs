/*
 * Stores an unmodified native pointer, remembers ownership, casts it back in GetHandle, and calls
 * __OCCleanUp__ from both Dispose methods.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class OCgp_Hypr : IDisposable
    {
        /// <summary>
        /// No copy is taken; this field points at whatever object the caller passed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Becomes true from the one-argument constructor and isOwner from the two-argument one. It
        /// is untouched, so false, in the dummy constructor.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCgp_Hypr(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCgp_Hypr(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// NativeHandle is left null, so GetHandle returns null.
        /// </summary>
        public unsafe OCgp_Hypr(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe gp_Hypr* GetHandle()
        {
            return (gp_Hypr*) this.NativeHandle;
        }

        /// <summary>
        /// Each branch calls __OCCleanUp__, so behavior is the same either way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        /// <summary>
        /// Cleans up, then asks the runtime not to finalize this object.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
