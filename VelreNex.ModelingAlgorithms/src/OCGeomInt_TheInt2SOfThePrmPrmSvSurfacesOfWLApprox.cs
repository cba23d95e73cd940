/*
 * Holds a raw pointer to a native GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox with an
 * ownership flag, and implements IDisposable around them. The constructors only record the
 * pointer, and GetHandle casts it back to the native type. Both Dispose paths end in
 * __OCCleanUp__.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System;

    public partial class OCGeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox : IDisposable
    {
        /// <summary>
        /// Raw address of the wrapped native object. It is stored exactly as given and is neither
        /// copied nor validated here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// True when this wrapper owns the native object. It stays false after the OCDummy
        /// constructor, because a bool field defaults to false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCGeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCGeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Leaves NativeHandle at zero, so calling GetHandle on this instance yields a null
        /// pointer.
        /// </summary>
        public unsafe OCGeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox(OCDummy dummy)
        {
            this.NativeHandle = (void*) 0L;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox* GetHandle()
        {
           GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox* ptrRef = (GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox*) this.NativeHandle;
            return ptrRef;
        }

        /// <summary>
        /// Both branches call __OCCleanUp__, so explicit disposal and a call with disposing false
        /// do the same work.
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
        /// Runs the shared cleanup first; GC.SuppressFinalize then keeps the runtime from
        /// finalizing this object afterwards.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
