/*
 * Wraps a native plane-presentation pointer by storing the given pointer directly in NativeHandle.
 * Ownership is fixed at true in the one-argument form and caller-supplied in the two-argument
 * form. Each constructor disposes itself and rethrows if its body fails. GetHandle casts
 * NativeHandle back, returning null for a dummy-built instance.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCStdPrs_Plane : OCPrs3d_Root
    {
        public unsafe OCStdPrs_Plane(void* handle)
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
        
        /// <summary>
        /// No copy is taken here, so the pointer stays shared with the caller; only the ownership
        /// flag differs from the one-argument form.
        /// </summary>
        public unsafe OCStdPrs_Plane(void* handle, bool isOwner)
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

        public unsafe OCStdPrs_Plane(OCDummy dummy) : base(dummy)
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
        public unsafe StdPrs_Plane* GetHandle()
        {
            StdPrs_Plane* _returnValue = (StdPrs_Plane*)NativeHandle;
            return _returnValue;
        }
    }
}
