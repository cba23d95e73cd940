/*
 * Wraps a native GeomPlate_BuildAveragePlane in a managed IDisposable by storing its raw address
 * and an ownership flag. GetHandle casts that address back to the native type, and both Dispose
 * methods lead to __OCCleanUp__.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System;

    public partial class OCGeomPlate_BuildAveragePlane : IDisposable
    {
        /// <summary>
        /// Address of the native average-plane builder, stored without a copy or check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set to true, to the caller's isOwner, or left at false, depending on which constructor
        /// ran.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCGeomPlate_BuildAveragePlane(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCGeomPlate_BuildAveragePlane(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// NativeHandle is set to zero here, so this wrapper refers to no native object and
        /// GetHandle returns null.
        /// </summary>
        public unsafe OCGeomPlate_BuildAveragePlane(OCDummy dummy)
        {
            this.NativeHandle = (void*) 0L;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomPlate_BuildAveragePlane* GetHandle()
        {
           GeomPlate_BuildAveragePlane* ptrRef = (GeomPlate_BuildAveragePlane*) this.NativeHandle;
            return ptrRef;
        }

        /// <summary>
        /// Cleanup does not depend on disposing; both branches call __OCCleanUp__.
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
        /// After Dispose(true) completes, GC.SuppressFinalize removes this object from
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
