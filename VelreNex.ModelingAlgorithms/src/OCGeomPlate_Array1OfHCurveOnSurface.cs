/*
 * Wraps a native GeomPlate_Array1OfHCurveOnSurface in a managed IDisposable through a raw pointer
 * and an ownership flag. The pointer comes straight from a constructor argument, GetHandle casts
 * it back to the native array type, and disposal always goes through __OCCleanUp__.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System;

    public partial class OCGeomPlate_Array1OfHCurveOnSurface : IDisposable
    {
        /// <summary>
        /// Raw address of the native array. No copy of the array is made; the wrapper refers to the
        /// caller's object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Ownership marker: true for the one-argument constructor, caller-chosen for the
        /// two-argument one, and default false after the OCDummy constructor.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCGeomPlate_Array1OfHCurveOnSurface(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCGeomPlate_Array1OfHCurveOnSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Leaves the wrapper empty with NativeHandle at zero; later GetHandle calls return null.
        /// </summary>
        public unsafe OCGeomPlate_Array1OfHCurveOnSurface(OCDummy dummy)
        {
            this.NativeHandle = (void*) 0L;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomPlate_Array1OfHCurveOnSurface* GetHandle()
        {
           GeomPlate_Array1OfHCurveOnSurface* ptrRef = (GeomPlate_Array1OfHCurveOnSurface*) this.NativeHandle;
            return ptrRef;
        }

        /// <summary>
        /// Both branches call __OCCleanUp__, so the result is the same whether or not disposing is
        /// true.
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
        /// Disposes through the shared path, then suppresses finalization for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
