/*
 * Wraps a native TopLoc_MapIteratorOfMapOfLocation by keeping the caller's pointer as passed,
 * without the copy step used by the Handle_ wrappers. The base OCTCollection_BasicMapIterator is
 * built through its OCDummy constructor with null. GetHandle casts the pointer back to the native
 * type. Each constructor disposes the object and rethrows on failure.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCTopLoc_MapIteratorOfMapOfLocation : OCTCollection_BasicMapIterator
    {
        public unsafe OCTopLoc_MapIteratorOfMapOfLocation(void* handle): base((OCDummy)null)
        {
            try
            {
                // The pointer is stored unchanged, so the wrapper refers to the caller's native
                // iterator.
                this.NativeHandle = handle;
                this._isOwner = true;
            }
            catch(Exception ex)            
            {
                this.Dispose(true);

                 throw;
            }
        }

        public unsafe OCTopLoc_MapIteratorOfMapOfLocation(void* handle, [MarshalAs (UnmanagedType.U1)] Boolean isOwner): base((OCDummy)null)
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
        /// The dummy goes to the base, and NativeHandle is left null.
        /// </summary>
        public unsafe OCTopLoc_MapIteratorOfMapOfLocation(OCDummy dummy): base(dummy)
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
        public unsafe TopLoc_MapIteratorOfMapOfLocation* GetHandle()
        {
            return (TopLoc_MapIteratorOfMapOfLocation*)this.NativeHandle;
        }

    }
}
