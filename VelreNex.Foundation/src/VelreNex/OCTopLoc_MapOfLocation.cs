/*
 * Wraps a native TopLoc_MapOfLocation by storing the caller's pointer directly, with no copy. The
 * base OCTCollection_BasicMap is built through its OCDummy constructor with null. GetHandle casts
 * the pointer back to the map type. Each constructor disposes the object and rethrows if it fails.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCTopLoc_MapOfLocation : OCTCollection_BasicMap
    {
        public unsafe OCTopLoc_MapOfLocation(void* handle): base((OCDummy)null)
        {
            try
            {
                // The pointer is kept as passed, so the wrapper and the caller share the same
                // native map.
                this.NativeHandle = handle;
                this._isOwner = true;
            }
            catch(Exception ex)            
            {
                this.Dispose(true);

                 throw;
            }
        }

        public unsafe OCTopLoc_MapOfLocation(void* handle, [MarshalAs (UnmanagedType.U1)] Boolean isOwner): base((OCDummy)null)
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
        public unsafe OCTopLoc_MapOfLocation(OCDummy dummy): base(dummy)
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
        public unsafe TopLoc_MapOfLocation* GetHandle()
        {
            return (TopLoc_MapOfLocation*)this.NativeHandle;
        }

    }
}
