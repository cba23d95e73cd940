/*
 * Wraps a Handle_TopLoc_IndexedMapNodeOfIndexedMapOfLocation for the OCTCollection_MapNode
 * hierarchy. The 8-byte value at the incoming pointer is copied into the location returned by
 * Module1.aerq, and that copy is passed to Module1.aero. NativeHandle holds the copy, not the
 * caller's pointer. The pointer constructors differ only in the ownership flag. The OCDummy
 * constructor leaves NativeHandle null. Every constructor disposes itself and rethrows on failure.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCTopLoc_IndexedMapNodeOfIndexedMapOfLocation : OCTCollection_MapNode
    {
        public unsafe OCTopLoc_IndexedMapNodeOfIndexedMapOfLocation(void* handle): base((OCDummy)null)
        {
            try
            {
                // The request size 8 matches the single Int64 written into h.
                Handle_TopLoc_IndexedMapNodeOfIndexedMapOfLocation* h = (Handle_TopLoc_IndexedMapNodeOfIndexedMapOfLocation*)Module1.aerq(8ul);
                // constructed is false until NativeHandle is assigned; if an exception escapes
                // first, the finally passes h and Module1.ouo to ___CxxCallUnwindDelDtor.
                bool constructed = false;
            try
            {
                // A null h skips the copy and the aero call, leaving NativeHandle null.
                if (h != null)
                {
                    *(Int64*)h = *(Int64*)handle;
                    Module1.aero((Handle_Standard_Transient*)h);
                }
                NativeHandle = (void*)h;
                constructed = true;
            }
            finally { if (!constructed) { Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ouo), h); } }
            // _isOwner is assigned only after the copy block completes, so a failure inside that
            // block skips it.
            this._isOwner = true;
            }
            catch(Exception ex)            
            {
                this.Dispose(true);

                 throw;
            }
        }

        public unsafe OCTopLoc_IndexedMapNodeOfIndexedMapOfLocation(void* handle, [MarshalAs (UnmanagedType.U1)] Boolean isOwner): base((OCDummy)null)
        {
            try
            {
                Handle_TopLoc_IndexedMapNodeOfIndexedMapOfLocation* h = (Handle_TopLoc_IndexedMapNodeOfIndexedMapOfLocation*)Module1.aerq(8ul);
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
                // Inherited Dispose(true) runs before the bare throw, which keeps the original
                // exception and its stack.
                this.Dispose(true);

                 throw;
            }
        }
        public unsafe OCTopLoc_IndexedMapNodeOfIndexedMapOfLocation(OCDummy dummy): base(dummy)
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
        public unsafe Handle_TopLoc_IndexedMapNodeOfIndexedMapOfLocation* GetHandle()
        {
            return (Handle_TopLoc_IndexedMapNodeOfIndexedMapOfLocation*)this.NativeHandle;
        }

    }
}
