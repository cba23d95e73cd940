/*
 * Wraps a native shaded-shape presentation pointer, storing it unchanged as NativeHandle with an
 * ownership flag that is either fixed at true or supplied by the caller. The dummy constructor
 * leaves the handle null. GetHandle returns the pointer cast to the native type.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    // shade a generic Shape
    /// </summary>
    public unsafe class OCStdPrs_ShadedShape : OCPrs3d_Root
    {
        public unsafe OCStdPrs_ShadedShape(void* handle)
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
        
        public unsafe OCStdPrs_ShadedShape(void* handle, bool isOwner)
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

        public unsafe OCStdPrs_ShadedShape(OCDummy dummy) : base(dummy)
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

        /// <summary>
        /// Performs no check, so callers get null back from a dummy-built wrapper and must test for
        /// it themselves.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StdPrs_ShadedShape* GetHandle()
        {
            StdPrs_ShadedShape* _returnValue = (StdPrs_ShadedShape*)NativeHandle;
            return _returnValue;
        }
    }
}
