/*
 * Holds a raw native StdSelect pointer together with an ownership flag, and implements IDisposable
 * over it. Both disposal paths end in __OCCleanUp__. The public Dispose then tells the garbage
 * collector to skip finalization for this object.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
    // StdSelect
    public partial class OCStdSelect : IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// The one-argument constructor sets this to true and the two-argument one to the caller's
        /// value. The OCDummy constructor leaves it at its default of false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCStdSelect(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCStdSelect(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCStdSelect(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::StdSelect* GetHandle()
        {
            global::StdSelect* ptr = (global::StdSelect*)NativeHandle;
            return ptr;
        }

        private void __AutoGenCleanUpOfOCStdSelect()
        {
            __OCCleanUp__();
        }

        private void __OCDispose_OCStdSelect_a_0()
        {
            __OCCleanUp__();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Placed after cleanup, so GC.SuppressFinalize is not reached when Dispose(true)
            // throws.
            GC.SuppressFinalize(this);
        }
    }
}
