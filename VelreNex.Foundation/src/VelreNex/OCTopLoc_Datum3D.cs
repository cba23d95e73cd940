/*
 * Wraps a native TopLoc_Datum3D for managed code through the OCMMgt_TShared base. The first two
 * constructors keep, as NativeHandle, an 8-byte block that ComputeNativeInstance fills with the
 * first Int64 of the caller's handle and passes to Module1.aero. The dummy constructor stores
 * null. Each constructor disposes through the base class if its try body throws, and GetHandle
 * returns the stored block with its typed handle type.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTopLoc_Datum3D : OCMMgt_TShared
    {
        public OCTopLoc_Datum3D(void* handle)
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
        		// The flag is false only if the try body threw, so the wrapper is disposed before
        		// the exception propagates.
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTopLoc_Datum3D(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {bool CSharpImplicitInit = false;
            try
            {
        
                NativeHandle = ComputeNativeInstance(handle);
                // Same copy as the one-argument constructor, but the caller decides ownership
                // instead of it always being true.
                _isOwner = isOwner;
                CSharpImplicitInit = true;
    
            }
            finally
            {
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTopLoc_Datum3D(OCDummy dummy)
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
            // Eight bytes hold the one Int64 copied from the original handle.
            Handle_TopLoc_Datum3D* p = (Handle_TopLoc_Datum3D*)Module1.aerq(8ul);
            bool CSharpTempInit1 = false;
            try
            {
                // A null block skips both the copy and Module1.aero, leaving NativeHandle null.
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
                // Only an exception before the flag is set reaches this; the block goes to
                // Module1.ouo instead of the constructor.
                if (!CSharpTempInit1)
                    Module1.ouo((void*)p);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_TopLoc_Datum3D* GetHandle()
        {
            // The cast does not copy anything; the result is null after the dummy constructor.
            Handle_TopLoc_Datum3D* ret = (Handle_TopLoc_Datum3D*)NativeHandle;
            return ret;
        }
    }
}
