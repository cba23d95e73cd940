/*
 * Wraps a Handle_TShort_SequenceNodeOfSequenceOfShortReal for the OCTCollection_SeqNode hierarchy.
 * The caller's pointer is not kept: its first Int64 is copied into the location returned by
 * Module1.aerq(8ul), and that copy is passed to Module1.aero. The two pointer constructors then
 * differ only in the ownership flag. The OCDummy constructor forwards the dummy to the base and
 * leaves NativeHandle null. GetHandle casts NativeHandle back to the handle type.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCTShort_SequenceNodeOfSequenceOfShortReal : OCTCollection_SeqNode
    {
        public unsafe OCTShort_SequenceNodeOfSequenceOfShortReal(void* handle): base((OCDummy)null)
        {
            try
            {
                // The request size 8 equals the one Int64 stored into h.
                Handle_TShort_SequenceNodeOfSequenceOfShortReal* h = (Handle_TShort_SequenceNodeOfSequenceOfShortReal*)Module1.aerq(8ul);
                // If anything throws before constructed becomes true, the finally passes h and
                // Module1.ouo to ___CxxCallUnwindDelDtor; after a normal run that call is skipped.
                bool constructed = false;
            try
            {
                // With a null h nothing is copied and aero is not called, so NativeHandle is set
                // to null.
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
                // The outer catch covers the copy block and the _isOwner assignment alike; it
                // disposes through the inherited Dispose(true) and rethrows with the original
                // stack.
                this.Dispose(true);

                 throw;
            }
        }

        public unsafe OCTShort_SequenceNodeOfSequenceOfShortReal(void* handle, [MarshalAs (UnmanagedType.U1)] Boolean isOwner): base((OCDummy)null)
        {
            try
            {
                Handle_TShort_SequenceNodeOfSequenceOfShortReal* h = (Handle_TShort_SequenceNodeOfSequenceOfShortReal*)Module1.aerq(8ul);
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
        public unsafe OCTShort_SequenceNodeOfSequenceOfShortReal(OCDummy dummy): base(dummy)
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
        public unsafe Handle_TShort_SequenceNodeOfSequenceOfShortReal* GetHandle()
        {
            return (Handle_TShort_SequenceNodeOfSequenceOfShortReal*)this.NativeHandle;
        }

    }
}
