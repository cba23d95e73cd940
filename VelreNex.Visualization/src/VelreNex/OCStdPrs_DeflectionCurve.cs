/*
 * Keeps a native deflection-curve presentation pointer as NativeHandle exactly as passed in. The
 * one-argument constructor always claims ownership, and the two-argument constructor takes the
 * flag from the caller. The dummy constructor stores null. GetHandle returns the stored pointer
 * cast to the native type, with no check.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    // Display of curves
    /// </summary>
    public unsafe class OCStdPrs_DeflectionCurve : OCPrs3d_Root
    {
        public unsafe OCStdPrs_DeflectionCurve(void* handle)
        : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = true;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }        
        
        public unsafe OCStdPrs_DeflectionCurve(void* handle, bool isOwner)
        : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }        

        /// <summary>
        /// Leaves the wrapper without a native object, so any later GetHandle call returns null.
        /// </summary>
        public unsafe OCStdPrs_DeflectionCurve(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StdPrs_DeflectionCurve* GetHandle()
        {
            StdPrs_DeflectionCurve* _returnValue = (StdPrs_DeflectionCurve*)NativeHandle;
            return _returnValue;
        }
    }
}
