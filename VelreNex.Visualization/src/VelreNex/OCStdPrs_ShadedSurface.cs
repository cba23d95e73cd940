/*
 * Keeps a native shaded-surface presentation pointer in NativeHandle as passed in, without copying
 * it. The one-argument constructor always marks the wrapper as owner, and the two-argument
 * constructor uses the caller's flag. A dummy-built instance stores null.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCStdPrs_ShadedSurface : OCPrs3d_Root
    {
        public unsafe OCStdPrs_ShadedSurface(void* handle)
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
        
        public unsafe OCStdPrs_ShadedSurface(void* handle, bool isOwner)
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

        public unsafe OCStdPrs_ShadedSurface(OCDummy dummy) : base(dummy)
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
        /// Returns NativeHandle cast to the surface type. The result is null when the dummy
        /// constructor was used, since nothing is checked here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StdPrs_ShadedSurface* GetHandle()
        {
            StdPrs_ShadedSurface* _returnValue = (StdPrs_ShadedSurface*)NativeHandle;
            return _returnValue;
        }
    }
}
