/*
 * Wraps a native map node for transient keys. The handle-taking constructors call
 * ComputeNativeInstance, which makes an 8-byte block, copies the handle's first Int64 into it and
 * passes it to Module1.aero, and then keep that block as NativeHandle. The dummy constructor
 * stores null. A throw inside any constructor body leads to base.Dispose(true), and GetHandle
 * returns the stored block typed as a handle pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTColStd_StdMapNodeOfMapOfTransient : OCTCollection_MapNode
    {
        public OCTColStd_StdMapNodeOfMapOfTransient(void* handle)
            : base((OCDummy)null)
        {bool CSharpImplicitInit = false;
            try
            {
        
                NativeHandle = ComputeNativeInstance(handle);
                _isOwner = true;
                CSharpImplicitInit = true;
    
            }
            finally
            {
        		// The flag stays false only when the try body threw, so the half-built wrapper is
        		// disposed here.
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_StdMapNodeOfMapOfTransient(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {bool CSharpImplicitInit = false;
            try
            {
        
                NativeHandle = ComputeNativeInstance(handle);
                // Ownership follows the caller's isOwner value; the copy itself matches the
                // one-argument overload.
                _isOwner = isOwner;
                CSharpImplicitInit = true;
    
            }
            finally
            {
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_StdMapNodeOfMapOfTransient(OCDummy dummy)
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
            // The block size of 8 matches the single Int64 copied in below.
            Handle_TColStd_StdMapNodeOfMapOfTransient* p = (Handle_TColStd_StdMapNodeOfMapOfTransient*)Module1.aerq(8ul);
            bool CSharpTempInit1 = false;
            try
            {
                // If Module1.aerq gives null, nothing is copied or passed to Module1.aero, and
                // null is returned.
                if (p != null)
                {
                    *(Int64*)p = *(Int64*)handle;

                    Module1.aero((Handle_Standard_Transient*)(p));
                }
                CSharpTempInit1 = true;

                return p;
            }
            finally
            {
                // This runs only after an exception before the flag is set; the block is handed to
                // Module1.ouo rather than returned.
                if (!CSharpTempInit1)
                    Module1.ouo((void*)p);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_TColStd_StdMapNodeOfMapOfTransient* GetHandle()
        {
            // The cast makes no copy; the result is null when the wrapper was built from a dummy.
            Handle_TColStd_StdMapNodeOfMapOfTransient* ret = (Handle_TColStd_StdMapNodeOfMapOfTransient*)NativeHandle;
            return ret;
        }
    }
}
