/*
 * Stores a pointer to a native math_DoubleTab object behind an IDisposable class. GetHandle casts
 * the stored pointer back to math_DoubleTab, and both Dispose overloads end in __OCCleanUp__ to
 * release the native side.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
    public unsafe partial class OCmath_DoubleTab : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// Protected, so derived wrappers can assign ownership in their constructors.
        /// </summary>
        protected bool _isOwner;

        public OCmath_DoubleTab(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCmath_DoubleTab(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// NativeHandle is null and _isOwner keeps its default false, so GetHandle returns null.
        /// </summary>
        public OCmath_DoubleTab(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public math_DoubleTab* GetHandle()
        {
            math_DoubleTab* f = (math_DoubleTab*)NativeHandle;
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
        /// On .NET Framework, corrupted-state exceptions such as access violations can be handled
        /// inside this method; later runtimes ignore the attribute.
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
