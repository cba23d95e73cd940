/*
 * Keeps a pointer to a native math_ComputeGaussPointsAndWeights object along with an ownership
 * flag. GetHandle returns the pointer under its native type. Both Dispose overloads end in
 * __OCCleanUp__, which releases the native side.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
    public unsafe partial class OCmath_ComputeGaussPointsAndWeights : IDisposable
    {
        /// <summary>
        /// Raw native address, hidden from IntelliSense but public, so any code can read or
        /// overwrite it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        public OCmath_ComputeGaussPointsAndWeights(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCmath_ComputeGaussPointsAndWeights(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// NativeHandle starts null and _isOwner stays at its default false.
        /// </summary>
        public OCmath_ComputeGaussPointsAndWeights(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public math_ComputeGaussPointsAndWeights* GetHandle()
        {
            math_ComputeGaussPointsAndWeights* f = (math_ComputeGaussPointsAndWeights*)NativeHandle;
            return f;
        }

        /// <summary>
        /// Both private helpers forward directly to __OCCleanUp__, so the cleanup they perform is
        /// the same as Dispose.
        /// </summary>
        private void free__OCCleanUp__()
        {
            __OCCleanUp__();
        }
        private void CleanUpNative()
        {
            __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // call C to destruct
                __OCCleanUp__();
            }
            else
            {
                // call C to destruct
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Implement IDisposable
        /// </summary>
        public void Dispose()
        {
            this.Dispose(disposing: true);
            System.GC.SuppressFinalize(this);
        }
    }

}
