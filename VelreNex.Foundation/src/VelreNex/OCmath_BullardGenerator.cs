/*
 * Holds the address of a native math_BullardGenerator object behind a disposable managed class.
 * Construction only stores the address and an ownership flag. GetHandle recovers the typed
 * pointer, and every Dispose path calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
    public unsafe partial class OCmath_BullardGenerator : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// Protected so that derived wrappers can set ownership in their own constructors.
        /// </summary>
        protected bool _isOwner;

        public OCmath_BullardGenerator(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCmath_BullardGenerator(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Creates a placeholder wrapper with a null NativeHandle, and _isOwner keeps its default
        /// false.
        /// </summary>
        public OCmath_BullardGenerator(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public math_BullardGenerator* GetHandle()
        {
            math_BullardGenerator* f = (math_BullardGenerator*)NativeHandle;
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
            // The disposing flag does not change what happens: both branches make the same call.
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
