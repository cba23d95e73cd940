/*
 * Wraps a native math_BissecNewton pointer so managed code can pass it around as an object. The
 * pointer goes in through a constructor, comes out typed through GetHandle, and is released by
 * Dispose, which calls __OCCleanUp__ whichever way it is reached.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
    public unsafe partial class OCmath_BissecNewton : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// Only the constructors set this flag; the single-argument constructor sets it to true.
        /// </summary>
        protected bool _isOwner;

        public OCmath_BissecNewton(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <summary>
        /// MarshalAs U1 marks the flag as a one-byte boolean for calls that reach this constructor
        /// through native interop.
        /// </summary>
        public OCmath_BissecNewton(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public OCmath_BissecNewton(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public math_BissecNewton* GetHandle()
        {
            math_BissecNewton* f = (math_BissecNewton*)NativeHandle;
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
