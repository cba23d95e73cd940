/*
 * Wraps a Handle_TShort_HArray2OfShortReal without keeping the caller's pointer. The first 8 bytes
 * at that pointer are copied into the location returned by Module1.aerq, and the copy is passed to
 * Module1.aero. NativeHandle then points at the copy. Both pointer constructors follow this
 * sequence and differ only in how _isOwner is set. The OCDummy constructor leaves NativeHandle
 * null. If any constructor throws, it calls Dispose(true) and rethrows.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCTShort_HArray2OfShortReal : OCMMgt_TShared
    {
        public unsafe OCTShort_HArray2OfShortReal(void* handle): base((OCDummy)null)
        {
            try
            {
                // The argument 8 matches the single Int64 that is written into h below.
                Handle_TShort_HArray2OfShortReal* h = (Handle_TShort_HArray2OfShortReal*)Module1.aerq(8ul);
                // constructed stays false if anything throws before NativeHandle is assigned, and
                // the finally then hands h and Module1.ouo to ___CxxCallUnwindDelDtor; on the
                // normal path that call is skipped.
                bool constructed = false;
            try
            {
                // If h is null, neither the copy nor the aero call happens, NativeHandle becomes
                // null, and construction still counts as complete.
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
                // Dispose(true) is inherited from the base; the bare throw then rethrows the
                // original exception with its stack intact.
                this.Dispose(true);

                 throw;
            }
        }

        public unsafe OCTShort_HArray2OfShortReal(void* handle, [MarshalAs (UnmanagedType.U1)] Boolean isOwner): base((OCDummy)null)
        {
            try
            {
                Handle_TShort_HArray2OfShortReal* h = (Handle_TShort_HArray2OfShortReal*)Module1.aerq(8ul);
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
            this._isOwner = isOwner;
            }
            catch(Exception ex)            
            {
                this.Dispose(true);

                 throw;
            }
        }
        public unsafe OCTShort_HArray2OfShortReal(OCDummy dummy): base(dummy)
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
        public unsafe Handle_TShort_HArray2OfShortReal* GetHandle()
        {
            return (Handle_TShort_HArray2OfShortReal*)this.NativeHandle;
        }

    }
}
