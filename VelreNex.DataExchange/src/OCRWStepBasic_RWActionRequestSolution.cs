/*
 * Wraps a raw pointer to an RWStepBasic_RWActionRequestSolution without allocating or copying
 * anything. The constructors store the pointer and an ownership flag, and GetHandle reinterprets
 * the pointer as the typed one. Dispose(bool), OptionalDispose and OptionalCleanUp each end in
 * __OCCleanUp__.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    public partial class OCRWStepBasic_RWActionRequestSolution : IDisposable
    {
        /// <summary>
        /// Untyped address of the native object; it is zero when the instance was built from an
        /// OCDummy.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        unsafe public void* NativeHandle;
        /// <summary>
        /// Only the constructors set this: the one-pointer constructor sets it to true, and the
        /// OCDummy constructor leaves it at its default of false.
        /// </summary>
        protected bool _isOwner;

        unsafe public OCRWStepBasic_RWActionRequestSolution(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;

        }
        unsafe public OCRWStepBasic_RWActionRequestSolution(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;

        }
        unsafe public OCRWStepBasic_RWActionRequestSolution(OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }

        /// <summary>
        /// Casts the stored pointer without any check, so a wrapper built from OCDummy returns
        /// null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        unsafe public RWStepBasic_RWActionRequestSolution* GetHandle()
        {
            RWStepBasic_RWActionRequestSolution* resultAsVoidStar;
            resultAsVoidStar = (RWStepBasic_RWActionRequestSolution*)NativeHandle;

            return resultAsVoidStar;

        }

        private void OptionalDispose()
        {
            this.__OCCleanUp__();

        }

        private void OptionalCleanUp()
        {
            this.__OCCleanUp__();

        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches make the same call, so the disposing flag does not change what runs.
            if (disposing)
                this.__OCCleanUp__();
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            // Cleanup runs first. If it throws, GC.SuppressFinalize is never reached.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
