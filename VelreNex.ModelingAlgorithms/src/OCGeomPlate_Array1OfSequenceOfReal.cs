/*
 * Wraps a native GeomPlate_Array1OfSequenceOfReal through a raw pointer plus an ownership flag,
 * and exposes IDisposable. The constructors assign the pointer as given, GetHandle casts it back
 * to the native type, and either Dispose entry point calls __OCCleanUp__.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System;

    public partial class OCGeomPlate_Array1OfSequenceOfReal : IDisposable
    {
        /// <summary>
        /// Address of the native array of sequences, kept exactly as received by a constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Tracks whether this wrapper owns the native array. It is true, the caller's value, or
        /// left false, depending on the constructor used.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCGeomPlate_Array1OfSequenceOfReal(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCGeomPlate_Array1OfSequenceOfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Constructs a wrapper with no native array: NativeHandle is zero, so GetHandle returns
        /// null.
        /// </summary>
        public unsafe OCGeomPlate_Array1OfSequenceOfReal(OCDummy dummy)
        {
            this.NativeHandle = (void*) 0L;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomPlate_Array1OfSequenceOfReal* GetHandle()
        {
           GeomPlate_Array1OfSequenceOfReal* ptrRef = (GeomPlate_Array1OfSequenceOfReal*) this.NativeHandle;
            return ptrRef;
        }

        /// <summary>
        /// The disposing flag selects between two branches that make the same __OCCleanUp__ call.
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
        /// Runs Dispose(true) first, then GC.SuppressFinalize so the runtime does not finalize this
        /// object later.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
