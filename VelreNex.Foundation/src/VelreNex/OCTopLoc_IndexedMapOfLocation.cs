/*
 * Wraps a native TopLoc_IndexedMapOfLocation by storing the caller's pointer as passed, with no
 * copy, and exposes it again through GetHandle. The base OCTCollection_BasicMap is built through
 * its OCDummy constructor with null. Each constructor disposes the object and rethrows if a step
 * fails.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCTopLoc_IndexedMapOfLocation : OCTCollection_BasicMap
    {
        public unsafe OCTopLoc_IndexedMapOfLocation(void* handle): base((OCDummy)null)
        {
            try
            {
                // The wrapper keeps the caller's pointer itself, so both refer to the same native
                // map.
                this.NativeHandle = handle;
                this._isOwner = true;
            }
            catch(Exception ex)            
            {
                this.Dispose(true);

                 throw;
            }
        }

        public unsafe OCTopLoc_IndexedMapOfLocation(void* handle, [MarshalAs (UnmanagedType.U1)] Boolean isOwner): base((OCDummy)null)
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
        /// The dummy is passed to the base, and NativeHandle stays null.
        /// </summary>
        public unsafe OCTopLoc_IndexedMapOfLocation(OCDummy dummy): base(dummy)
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
        public unsafe TopLoc_IndexedMapOfLocation* GetHandle()
        {
            return (TopLoc_IndexedMapOfLocation*)this.NativeHandle;
        }

    }
}
