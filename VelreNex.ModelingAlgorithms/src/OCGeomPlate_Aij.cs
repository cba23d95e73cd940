/*
 * Wraps a native GeomPlate_Aij via a raw pointer and an ownership flag, and implements
 * IDisposable. The constructors record the pointer, GetHandle casts it back, and both Dispose
 * forms end in __OCCleanUp__.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System;

    public partial class OCGeomPlate_Aij : IDisposable
    {
        /// <summary>
        /// Address of the native GeomPlate_Aij, stored unchanged from the constructor argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set to true by the one-argument constructor and to the caller's value by the
        /// two-argument one. The OCDummy constructor leaves it false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCGeomPlate_Aij(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCGeomPlate_Aij(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Produces a wrapper with a zero NativeHandle, so GetHandle returns null.
        /// </summary>
        public unsafe OCGeomPlate_Aij(OCDummy dummy)
        {
            this.NativeHandle = (void*) 0L;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomPlate_Aij* GetHandle()
        {
           GeomPlate_Aij* ptrRef = (GeomPlate_Aij*) this.NativeHandle;
            return ptrRef;
        }

        /// <summary>
        /// Cleanup is identical for both values of disposing: each branch calls __OCCleanUp__.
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
        /// Calls Dispose(true) and then GC.SuppressFinalize, so the runtime skips finalization of
        /// this object once it has been disposed.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
