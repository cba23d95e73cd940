/*
 * Wraps a native GeomInt_ThePrmPrmSvSurfacesOfWLApprox as a subclass of OCApproxInt_SvSurfaces,
 * keeping its address in the inherited NativeHandle. Every constructor starts from the base
 * OCDummy path and then assigns the pointer inside a try block whose finally disposes the object
 * if assignment did not finish. GetHandle returns the stored pointer typed as the native class.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCGeomInt_ThePrmPrmSvSurfacesOfWLApprox : OCApproxInt_SvSurfaces
    {
        /// <summary>
        /// Takes handle as is and claims ownership. The flag guard means base.Dispose(true) runs
        /// only if an exception interrupts these assignments.
        /// </summary>
        public unsafe OCGeomInt_ThePrmPrmSvSurfacesOfWLApprox(void* handle) : base((OCDummy)null)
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
        /// Differs from the constructor above only in copying isOwner into _isOwner rather than
        /// setting it to true.
        /// </summary>
        public unsafe OCGeomInt_ThePrmPrmSvSurfacesOfWLApprox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
        /// Passes the OCDummy to the base and sets NativeHandle to zero, leaving this wrapper
        /// without a native object.
        /// </summary>
        public unsafe OCGeomInt_ThePrmPrmSvSurfacesOfWLApprox(OCDummy dummy) : base(dummy)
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
        /// Performs a plain cast of NativeHandle with no null check; a wrapper built from an
        /// OCDummy yields null here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomInt_ThePrmPrmSvSurfacesOfWLApprox* GetHandle()
        {
           GeomInt_ThePrmPrmSvSurfacesOfWLApprox* ptrRef = (GeomInt_ThePrmPrmSvSurfacesOfWLApprox*) base.NativeHandle;
            return ptrRef;
        }
    }
}
