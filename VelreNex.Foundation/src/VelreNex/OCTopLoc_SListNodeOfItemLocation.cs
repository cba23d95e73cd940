/*
 * Wraps a Handle_TopLoc_SListNodeOfItemLocation by copying the 8-byte value at the incoming
 * pointer into the location returned by Module1.aerq. That copy is then passed to Module1.aero,
 * and NativeHandle points at it rather than at the caller's pointer. The pointer constructors
 * differ only in the ownership flag. The OCDummy constructor leaves NativeHandle null. Any failure
 * disposes the object and rethrows.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCTopLoc_SListNodeOfItemLocation : OCMMgt_TShared
    {
        public unsafe OCTopLoc_SListNodeOfItemLocation(void* handle): base((OCDummy)null)
        {
            try
            {
                // The argument 8 equals the size of the Int64 copied into h.
                Handle_TopLoc_SListNodeOfItemLocation* h = (Handle_TopLoc_SListNodeOfItemLocation*)Module1.aerq(8ul);
                // Until constructed is set, an exception sends h and Module1.ouo to
                // ___CxxCallUnwindDelDtor in the finally; a completed copy skips that call.
                bool constructed = false;
            try
            {
                // A null h means no copy and no aero call, and NativeHandle ends up null.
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
                // The inherited Dispose(true) runs first; then the bare throw rethrows the
                // original exception with its stack.
                this.Dispose(true);

                 throw;
            }
        }

        public unsafe OCTopLoc_SListNodeOfItemLocation(void* handle, [MarshalAs (UnmanagedType.U1)] Boolean isOwner): base((OCDummy)null)
        {
            try
            {
                Handle_TopLoc_SListNodeOfItemLocation* h = (Handle_TopLoc_SListNodeOfItemLocation*)Module1.aerq(8ul);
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
        public unsafe OCTopLoc_SListNodeOfItemLocation(OCDummy dummy): base(dummy)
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
        public unsafe Handle_TopLoc_SListNodeOfItemLocation* GetHandle()
        {
            return (Handle_TopLoc_SListNodeOfItemLocation*)this.NativeHandle;
        }

    }
}
