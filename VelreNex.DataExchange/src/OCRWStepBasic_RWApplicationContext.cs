/*
 * Stores an RWStepBasic_RWApplicationContext pointer exactly as it is passed in. GetHandle hands
 * that pointer back with its type restored, and the disposal methods all call __OCCleanUp__.
 * Nothing is allocated, so the wrapper's lifetime covers only the stored pointer and the ownership
 * flag.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    public partial class OCRWStepBasic_RWApplicationContext : IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        unsafe public void* NativeHandle;
        /// <summary>
        /// True from the single-pointer constructor, the caller's choice from the two-argument one,
        /// and the default false from the OCDummy constructor.
        /// </summary>
        protected bool _isOwner;

        unsafe public OCRWStepBasic_RWApplicationContext(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;

        }
        /// <summary>
        /// The pointer and the flag are copied into the fields as they are, with no validation.
        /// </summary>
        unsafe public OCRWStepBasic_RWApplicationContext(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;

        }
        /// <summary>
        /// The dummy argument is ignored; only the handle is zeroed.
        /// </summary>
        unsafe public OCRWStepBasic_RWApplicationContext(OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }

        /// <summary>
        /// A plain cast with no check: a zero handle comes back as a null
        /// RWStepBasic_RWApplicationContext pointer.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        unsafe public RWStepBasic_RWApplicationContext* GetHandle()
        {
            RWStepBasic_RWApplicationContext* resultAsVoidStar;
            resultAsVoidStar = (RWStepBasic_RWApplicationContext*)NativeHandle;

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
            // The disposing flag selects between two identical calls, so both paths clean up the
            // same way.
            if (disposing)
                this.__OCCleanUp__();
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
