/*
 * Wraps a native math_MultipleVarFunction pointer and serves as the base for
 * OCmath_MultipleVarFunctionWithGradient. Constructors store the pointer and an ownership flag,
 * GetHandle casts the pointer back to its native type, and Dispose releases it through
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
    public unsafe partial class OCmath_MultipleVarFunction : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// Protected, so the derived wrapper's constructors can set ownership after calling the
        /// dummy base constructor.
        /// </summary>
        protected bool _isOwner;

        public OCmath_MultipleVarFunction(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCmath_MultipleVarFunction(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// This constructor is what the derived class calls first: it leaves the handle null and
        /// _isOwner false.
        /// </summary>
        public OCmath_MultipleVarFunction(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public math_MultipleVarFunction* GetHandle()
        {
            math_MultipleVarFunction* f = (math_MultipleVarFunction*)NativeHandle;
            return f;
        }

        private void free__OCCleanUp__()
        {
            __OCCleanUp__();
        }
        private void CleanUpNative()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Virtual, yet the derived class shown does not override it, so its base.Dispose(true)
        /// calls run this code.
        /// </summary>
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
