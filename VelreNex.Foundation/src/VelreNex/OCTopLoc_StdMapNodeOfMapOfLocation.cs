/*
 * Wraps a Handle_TopLoc_StdMapNodeOfMapOfLocation for the OCTCollection_MapNode hierarchy. The
 * first Int64 at the incoming pointer is copied into the location returned by Module1.aerq(8ul),
 * and that copy is passed to Module1.aero. NativeHandle then refers to the copy. The two pointer
 * constructors differ only in _isOwner. The OCDummy constructor leaves NativeHandle null. Each
 * constructor disposes the object and rethrows on failure.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCTopLoc_StdMapNodeOfMapOfLocation : OCTCollection_MapNode
    {
        public unsafe OCTopLoc_StdMapNodeOfMapOfLocation(void* handle): base((OCDummy)null)
        {
            try
            {
                // 8 matches the one Int64 stored into h, which is all the copy writes.
                Handle_TopLoc_StdMapNodeOfMapOfLocation* h = (Handle_TopLoc_StdMapNodeOfMapOfLocation*)Module1.aerq(8ul);
                // If an exception escapes before constructed becomes true, the finally passes h
                // and Module1.ouo to ___CxxCallUnwindDelDtor; otherwise that call is skipped.
                bool constructed = false;
            try
            {
                // With a null h, the copy and the aero call are skipped, and NativeHandle is set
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
                this.Dispose(true);

                 throw;
            }
        }

        public unsafe OCTopLoc_StdMapNodeOfMapOfLocation(void* handle, [MarshalAs (UnmanagedType.U1)] Boolean isOwner): base((OCDummy)null)
        {
            try
            {
                Handle_TopLoc_StdMapNodeOfMapOfLocation* h = (Handle_TopLoc_StdMapNodeOfMapOfLocation*)Module1.aerq(8ul);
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
            // The flag is assigned only after the copy block finishes, so a failure inside that
            // block reaches Dispose(true) before this line has run.
            this._isOwner = isOwner;
            }
            catch(Exception ex)            
            {
                this.Dispose(true);

                 throw;
            }
        }
        public unsafe OCTopLoc_StdMapNodeOfMapOfLocation(OCDummy dummy): base(dummy)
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
        public unsafe Handle_TopLoc_StdMapNodeOfMapOfLocation* GetHandle()
        {
            return (Handle_TopLoc_StdMapNodeOfMapOfLocation*)this.NativeHandle;
        }

    }
}
