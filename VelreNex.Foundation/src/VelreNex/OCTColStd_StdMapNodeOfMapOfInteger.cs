/*
 * Wraps a native map node for integer keys. The first two constructors store, as NativeHandle, a
 * fresh 8-byte block that ComputeNativeInstance fills from the first Int64 of the caller's handle.
 * The third constructor stores null. Failed constructor bodies are cleaned up through
 * base.Dispose(true), and GetHandle returns the stored block with its typed handle type.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTColStd_StdMapNodeOfMapOfInteger : OCTCollection_MapNode
    {
        public OCTColStd_StdMapNodeOfMapOfInteger(void* handle)
            : base((OCDummy)null)
        {bool CSharpImplicitInit = false;
            try
            {
        
                NativeHandle = ComputeNativeInstance(handle);
                // This overload always marks the wrapper as owner, and only after the copied block
                // is in place.
                _isOwner = true;
                CSharpImplicitInit = true;
    
            }
            finally
            {
        		// The flag is still false only when an exception cut the try body short, so the
        		// partly built wrapper is disposed.
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_StdMapNodeOfMapOfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {bool CSharpImplicitInit = false;
            try
            {
        
                NativeHandle = ComputeNativeInstance(handle);
                _isOwner = isOwner;
                CSharpImplicitInit = true;
    
            }
            finally
            {
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_StdMapNodeOfMapOfInteger(OCDummy dummy)
            : base(dummy)
        {bool CSharpImplicitInit = false;
            try
            {
        
                NativeHandle = null;
                CSharpImplicitInit = true;
    
            }
            finally
            {
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        /// <summary>Copies the native handle into a newly allocated handle.</summary>
        /// <param name="handle">unmanaged original instance pointer</param>
        /// <returns>unmanaged new instance pointer</returns>
        private static void* ComputeNativeInstance(void* handle)
        {
            // Eight bytes are requested because exactly one Int64 is copied in below.
            Handle_TColStd_StdMapNodeOfMapOfInteger* p = (Handle_TColStd_StdMapNodeOfMapOfInteger*)Module1.aerq(8ul);
            bool CSharpTempInit1 = false;
            try
            {
                // When Module1.aerq returns null, the copy and Module1.aero are skipped and the
                // method returns null.
                if (p != null)
                {
                    *(Int64*)p = *(Int64*)handle;

                    // Module1.aero receives the new block, as a Handle_Standard_Transient, not the
                    // original handle.
                    Module1.aero((Handle_Standard_Transient*)(p));
                }
                CSharpTempInit1 = true;

                return p;
            }
            finally
            {
                // This runs only on an exception before the flag is set; the block goes to
                // Module1.ouo instead of the caller.
                if (!CSharpTempInit1)
                    Module1.ouo((void*)p);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_TColStd_StdMapNodeOfMapOfInteger* GetHandle()
        {
            Handle_TColStd_StdMapNodeOfMapOfInteger* ret = (Handle_TColStd_StdMapNodeOfMapOfInteger*)NativeHandle;
            return ret;
        }
    }
}
