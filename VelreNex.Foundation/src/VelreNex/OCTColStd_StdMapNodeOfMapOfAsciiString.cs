/*
 * Wraps a native map node for ASCII-string keys. The handle-taking constructors copy 8 bytes from
 * the caller's handle into a block from Module1.aerq through ComputeNativeInstance, and keep the
 * copy as NativeHandle. The dummy constructor stores null. Each constructor disposes through the
 * base class if its try body throws, and GetHandle returns the stored block with its typed handle
 * type.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTColStd_StdMapNodeOfMapOfAsciiString : OCTCollection_MapNode
    {
        public OCTColStd_StdMapNodeOfMapOfAsciiString(void* handle)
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
        		// The flag is false only if the try body threw, for example during
        		// ComputeNativeInstance. Disposing here stops a half-built wrapper from surviving.
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_StdMapNodeOfMapOfAsciiString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {bool CSharpImplicitInit = false;
            try
            {
        
                NativeHandle = ComputeNativeInstance(handle);
                // Same copy as the one-argument constructor, but ownership comes from isOwner
                // instead of always being true.
                _isOwner = isOwner;
                CSharpImplicitInit = true;
    
            }
            finally
            {
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_StdMapNodeOfMapOfAsciiString(OCDummy dummy)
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
            // The 8-byte request matches the single Int64 copied from the original handle.
            Handle_TColStd_StdMapNodeOfMapOfAsciiString* p = (Handle_TColStd_StdMapNodeOfMapOfAsciiString*)Module1.aerq(8ul);
            bool CSharpTempInit1 = false;
            try
            {
                // A null block skips the copy and Module1.aero, so null becomes the wrapper's
                // NativeHandle.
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
                // Only an exception before the flag is set reaches this: the block goes to
                // Module1.ouo and is not returned.
                if (!CSharpTempInit1)
                    Module1.ouo((void*)p);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_TColStd_StdMapNodeOfMapOfAsciiString* GetHandle()
        {
            // The cast does not copy anything, and the result is null for a dummy-built wrapper.
            Handle_TColStd_StdMapNodeOfMapOfAsciiString* ret = (Handle_TColStd_StdMapNodeOfMapOfAsciiString*)NativeHandle;
            return ret;
        }
    }
}
