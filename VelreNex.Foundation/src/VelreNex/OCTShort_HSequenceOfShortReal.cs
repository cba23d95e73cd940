/*
 * Gives a Handle_TShort_HSequenceOfShortReal its own copy. The 8-byte value at the incoming
 * pointer is written into the location returned by Module1.aerq, and that copy goes to
 * Module1.aero as a Handle_Standard_Transient. NativeHandle then points at the copy. The base is
 * first built through its OCDummy constructor with null. Each constructor catches any exception,
 * calls Dispose(true) and rethrows it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCTShort_HSequenceOfShortReal : OCMMgt_TShared
    {
        public unsafe OCTShort_HSequenceOfShortReal(void* handle): base((OCDummy)null)
        {
            try
            {
                // 8 is the size of the Int64 copied into h, so the request covers exactly one
                // handle value.
                Handle_TShort_HSequenceOfShortReal* h = (Handle_TShort_HSequenceOfShortReal*)Module1.aerq(8ul);
                // The flag lets the finally tell a completed copy from a failed one: only when it
                // is still false are h and Module1.ouo passed to ___CxxCallUnwindDelDtor.
                bool constructed = false;
            try
            {
                // A null h skips the copy and the aero call, so NativeHandle simply ends up null.
                if (h != null)
                {
                    *(Int64*)h = *(Int64*)handle;
                    Module1.aero((Handle_Standard_Transient*)h);
                }
                NativeHandle = (void*)h;
                constructed = true;
            }
            finally { if (!constructed) { Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ouo), h); } }
            this._isOwner = true;
            }
            catch(Exception ex)            
            {
                this.Dispose(true);

                 throw;
            }
        }

        public unsafe OCTShort_HSequenceOfShortReal(void* handle, [MarshalAs (UnmanagedType.U1)] Boolean isOwner): base((OCDummy)null)
        {
            try
            {
                Handle_TShort_HSequenceOfShortReal* h = (Handle_TShort_HSequenceOfShortReal*)Module1.aerq(8ul);
                bool constructed = false;
            try
            {
                if (h != null)
                {
                    *(Int64*)h = *(Int64*)handle;
                    Module1.aero((Handle_Standard_Transient*)h);
                }
                NativeHandle = (void*)h;
                constructed = true;
            }
            finally { if (!constructed) { Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ouo), h); } }
            // _isOwner is assigned only after the copy block finishes, so a failure inside that
            // block reaches Dispose(true) before this line has run.
            this._isOwner = isOwner;
            }
            catch(Exception ex)            
            {
                this.Dispose(true);

                 throw;
            }
        }
        public unsafe OCTShort_HSequenceOfShortReal(OCDummy dummy): base(dummy)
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
        public unsafe Handle_TShort_HSequenceOfShortReal* GetHandle()
        {
            return (Handle_TShort_HSequenceOfShortReal*)this.NativeHandle;
        }

    }
}
