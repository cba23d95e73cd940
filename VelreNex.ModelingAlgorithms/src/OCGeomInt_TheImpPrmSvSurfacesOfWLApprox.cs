/*
 * Wraps a native GeomInt_TheImpPrmSvSurfacesOfWLApprox object as a subclass of
 * OCApproxInt_SvSurfaces by keeping its raw address in the inherited NativeHandle. Each
 * constructor first runs the base constructor with a null OCDummy, then records the pointer and,
 * for the handle forms, the ownership flag. GetHandle casts the stored pointer back to the native
 * type.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCGeomInt_TheImpPrmSvSurfacesOfWLApprox : OCApproxInt_SvSurfaces
    {
        /// <summary>
        /// Stores handle unchanged and marks this wrapper as owner. flag becomes true only after
        /// both assignments, so if either one throws, the finally block disposes the half-built
        /// object through the base class.
        /// </summary>
        public unsafe OCGeomInt_TheImpPrmSvSurfacesOfWLApprox(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                base.NativeHandle = handle;
                this._isOwner = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as the one-argument constructor, except that _isOwner takes the
        /// caller's value instead of true.
        /// </summary>
        public unsafe OCGeomInt_TheImpPrmSvSurfacesOfWLApprox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                base.NativeHandle = handle;
                this._isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Builds an empty wrapper. NativeHandle is set to zero and _isOwner is not assigned here.
        /// </summary>
        public unsafe OCGeomInt_TheImpPrmSvSurfacesOfWLApprox(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                base.NativeHandle = (void*) 0L;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Reinterprets NativeHandle without any check, so on a wrapper built from an OCDummy it
        /// returns a null pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomInt_TheImpPrmSvSurfacesOfWLApprox* GetHandle()
        {
           GeomInt_TheImpPrmSvSurfacesOfWLApprox* ptrRef = (GeomInt_TheImpPrmSvSurfacesOfWLApprox*) base.NativeHandle;
            return ptrRef;
        }
    }
}
