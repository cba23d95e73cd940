/*
 * Wraps a raw native pointer as a disposable object that can be read back as
 * TShort_Array2OfShortReal through GetHandle. The constructors only store the pointer and an
 * ownership flag. The finalizer and both Dispose paths all end in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public partial class OCTShort_Array2OfShortReal : IDisposable
    {
        /// <summary>
        /// Public raw pointer to the native object, returned unchanged except for its type by
        /// GetHandle; it is null after the OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;
        /// <summary>
        /// The one-argument form marks the wrapper as owner; the OCDummy form never assigns
        /// _isOwner, so it keeps the bool default of false.
        /// </summary>
        public unsafe OCTShort_Array2OfShortReal(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTShort_Array2OfShortReal(void* handle, [MarshalAs (UnmanagedType.U1)] Boolean isOwner) 
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        public unsafe OCTShort_Array2OfShortReal(OCDummy dummy)
        {
            this.NativeHandle = (void*)0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TShort_Array2OfShortReal* GetHandle()
        {
            return (TShort_Array2OfShortReal*)this.NativeHandle;
        }

        #region IDisposable Support
        ~OCTShort_Array2OfShortReal()
        {
            __OCCleanUp__();
        }
       

        public void Dispose ()
        {
            Dispose(true);
            // Suppressing finalization after an explicit Dispose stops the finalizer from calling
            // __OCCleanUp__ a second time.
            GC.SuppressFinalize(this);            
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call __OCCleanUp__, so explicit disposal and finalization run the same
            // cleanup.
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }
        #endregion
    }
}
