/*
 * Wraps a native TShort_SequenceOfShortReal by keeping the caller's pointer exactly as passed.
 * Unlike the Handle_ wrappers, it makes no copy, so the wrapper and the caller refer to the same
 * native object. The base is built through its OCDummy constructor with null. Each constructor
 * disposes the object and rethrows if it fails.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCTShort_SequenceOfShortReal : OCTCollection_BaseSequence
    {
        public unsafe OCTShort_SequenceOfShortReal(void* handle): base((OCDummy)null)
        {
            try
            {
                // The pointer is stored directly, so the wrapper refers to the caller's native
                // object itself.
                this.NativeHandle = handle;
                this._isOwner = true;
            }
            catch(Exception ex)            
            {
                this.Dispose(true);

                 throw;
            }
        }

        public unsafe OCTShort_SequenceOfShortReal(void* handle, [MarshalAs (UnmanagedType.U1)] Boolean isOwner): base((OCDummy)null)
        {
            try
            {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
            }
            catch(Exception ex)            
            {
                this.Dispose(true);

                 throw;
            }
        }
        /// <summary>
        /// The dummy is forwarded to the base, and NativeHandle is left null.
        /// </summary>
        public unsafe OCTShort_SequenceOfShortReal(OCDummy dummy): base(dummy)
        {
            try
            {
                this.NativeHandle = (void*)0;
            }
            catch(Exception ex)            
            {
                this.Dispose(true);

                 throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TShort_SequenceOfShortReal* GetHandle()
        {
            return (TShort_SequenceOfShortReal*)this.NativeHandle;
        }

    }
}
