/*
 * Holds a raw TPrsStd_ConstraintTools pointer for managed code and runs __OCCleanUp__ from both
 * the finalizer and Dispose. Unlike the handle wrappers, its constructors store the caller's
 * pointer as given, with no copy and no Module1 call.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCTPrsStd_ConstraintTools : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set to true by the one-argument constructor and taken from the caller by the
        /// two-argument one. The OCDummy constructor leaves it at the default false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCTPrsStd_ConstraintTools(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCTPrsStd_ConstraintTools(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCTPrsStd_ConstraintTools(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TPrsStd_ConstraintTools* GetHandle()
        {
            TPrsStd_ConstraintTools* ptr = (TPrsStd_ConstraintTools*)(NativeHandle);
            return ptr;
        }

        ~OCTPrsStd_ConstraintTools()
        {
            
            __OCCleanUp__();
     
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches make the same call, so explicit disposal and finalization clean up the
            // same way.
            if (disposing)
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
            // Keeps the finalizer from calling __OCCleanUp__ again after an explicit Dispose.
            GC.SuppressFinalize(this);
        }

    }
}
