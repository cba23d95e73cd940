/*
 * Wraps a native math_EigenValuesSearcher pointer in a disposable managed object. Constructors
 * only record the pointer and whether the wrapper owns it. GetHandle returns the typed pointer,
 * and every Dispose path calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
    public unsafe partial class OCmath_EigenValuesSearcher : IDisposable
    {
        /// <summary>
        /// Raw address of the native object, hidden from IntelliSense. It is null after
        /// construction from OCDummy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        public OCmath_EigenValuesSearcher(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <summary>
        /// Ownership is taken from the argument; MarshalAs U1 treats it as a one-byte boolean under
        /// interop.
        /// </summary>
        public OCmath_EigenValuesSearcher(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public OCmath_EigenValuesSearcher(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public math_EigenValuesSearcher* GetHandle()
        {
            math_EigenValuesSearcher* f = (math_EigenValuesSearcher*)NativeHandle;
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

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Either value of disposing leads to the same call.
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
