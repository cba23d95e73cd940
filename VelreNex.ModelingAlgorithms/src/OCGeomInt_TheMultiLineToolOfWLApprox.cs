/*
 * Wraps a native GeomInt_TheMultiLineToolOfWLApprox through a raw pointer and an ownership flag,
 * and exposes IDisposable. The constructors set the pointer directly, GetHandle casts it back, and
 * disposal always routes to __OCCleanUp__.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System;

    public partial class OCGeomInt_TheMultiLineToolOfWLApprox : IDisposable
    {
        /// <summary>
        /// Address of the native tool object, kept exactly as passed to a constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Ownership flag: true from the one-argument constructor, the caller's choice from the
        /// two-argument one, and the default false from the OCDummy one.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCGeomInt_TheMultiLineToolOfWLApprox(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCGeomInt_TheMultiLineToolOfWLApprox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Creates a wrapper with no native object. NativeHandle is zero and GetHandle returns
        /// null.
        /// </summary>
        public unsafe OCGeomInt_TheMultiLineToolOfWLApprox(OCDummy dummy)
        {
            this.NativeHandle = (void*) 0L;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomInt_TheMultiLineToolOfWLApprox* GetHandle()
        {
           GeomInt_TheMultiLineToolOfWLApprox* ptrRef = (GeomInt_TheMultiLineToolOfWLApprox*) this.NativeHandle;
            return ptrRef;
        }

        /// <summary>
        /// The disposing argument does not change the outcome, since both branches run the same
        /// __OCCleanUp__ call.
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
        /// Cleans up through Dispose(true), then suppresses finalization so the runtime will not
        /// run it again for this object.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
