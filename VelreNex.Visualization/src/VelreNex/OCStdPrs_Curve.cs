/*
 * Wraps a native curve-presentation pointer by storing it as NativeHandle as given, with no copy
 * or IncRef. Ownership is either always true or chosen by the caller. Any exception in a
 * constructor body triggers Dispose(true) before it is rethrown. A dummy-built wrapper holds null,
 * which GetHandle returns cast to the curve type.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCStdPrs_Curve : OCPrs3d_Root
    {
        public unsafe OCStdPrs_Curve(void* handle)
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
        /// The same pointer is kept; whether this wrapper counts as its owner is left to the
        /// caller.
        /// </summary>
        public unsafe OCStdPrs_Curve(void* handle, bool isOwner)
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

        public unsafe OCStdPrs_Curve(OCDummy dummy) : base(dummy)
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
        public unsafe StdPrs_Curve* GetHandle()
        {
            StdPrs_Curve* _returnValue = (StdPrs_Curve*)NativeHandle;
            return _returnValue;
        }
    }
}
