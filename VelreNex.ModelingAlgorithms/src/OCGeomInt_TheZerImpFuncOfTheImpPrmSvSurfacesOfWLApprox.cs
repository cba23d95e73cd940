/*
 * Wraps a native GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox as an
 * OCmath_FunctionSetWithDerivatives, storing its address in the inherited NativeHandle. Each
 * constructor calls the base with a null OCDummy, then sets the pointer and, for the handle forms,
 * _isOwner. A try/finally with a completion flag disposes the object if those steps are
 * interrupted. GetHandle gives callers the pointer typed as the native function class.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCGeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox : OCmath_FunctionSetWithDerivatives
    {
        /// <summary>
        /// The pointer is stored directly, not copied, and ownership is set to true. flag is set
        /// last, so the finally block calls base.Dispose(true) only when an earlier step threw.
        /// </summary>
        public unsafe OCGeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox(void* handle) : base((OCDummy)null)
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
        /// Same sequence as the one-argument constructor, with ownership taken from isOwner.
        /// </summary>
        public unsafe OCGeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
        /// Forwards the OCDummy to the base and sets NativeHandle to zero, so no native function
        /// object is attached.
        /// </summary>
        public unsafe OCGeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox(OCDummy dummy) : base(dummy)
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
        /// Returns NativeHandle reinterpreted as the native type. Nothing is checked, so the result
        /// is null for a wrapper created from an OCDummy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox* GetHandle()
        {
           GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox* ptrRef = (GeomInt_TheZerImpFuncOfTheImpPrmSvSurfacesOfWLApprox*) base.NativeHandle;
            return ptrRef;
        }
    }
}
