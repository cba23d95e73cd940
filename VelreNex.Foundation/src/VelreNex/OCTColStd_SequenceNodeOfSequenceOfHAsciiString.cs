/*
 * Wraps a native sequence node for managed code. Two constructors pass the caller's handle to
 * ComputeNativeInstance, which copies its first 8 bytes into a new block, and store that block in
 * NativeHandle. The third constructor leaves NativeHandle null. GetHandle returns the stored
 * pointer with its typed handle type. If any constructor body throws before its flag is set, the
 * finally block disposes the object through the base class.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTColStd_SequenceNodeOfSequenceOfHAsciiString : OCTCollection_SeqNode
    {
        public OCTColStd_SequenceNodeOfSequenceOfHAsciiString(void* handle)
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
        		// The flag is still false here only when the try body threw, for example inside
        		// ComputeNativeInstance. The half-built wrapper is then disposed before the
        		// exception leaves the constructor.
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_SequenceNodeOfSequenceOfHAsciiString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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

        public OCTColStd_SequenceNodeOfSequenceOfHAsciiString(OCDummy dummy)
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
            // The 8-byte request from Module1.aerq matches the single Int64 copied below.
            Handle_TColStd_SequenceNodeOfSequenceOfHAsciiString* p = (Handle_TColStd_SequenceNodeOfSequenceOfHAsciiString*)Module1.aerq(8ul);
            bool CSharpTempInit1 = false;
            try
            {
                // When Module1.aerq returns null, the copy and Module1.aero are both skipped and
                // null is returned, so the constructor stores a null NativeHandle.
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
                // This is reached only when an exception escapes before the flag is set. The new
                // block then goes to Module1.ouo instead of being returned.
                if (!CSharpTempInit1)
                    Module1.ouo((void*)p);
            }
        }
        /// <summary>
        /// EditorBrowsable(Never) hides this from editor completion. The method casts NativeHandle
        /// to the typed pointer without copying, so callers get the block made by
        /// ComputeNativeInstance, or null after the dummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_TColStd_SequenceNodeOfSequenceOfHAsciiString* GetHandle()
        {
            Handle_TColStd_SequenceNodeOfSequenceOfHAsciiString* ret = (Handle_TColStd_SequenceNodeOfSequenceOfHAsciiString*)NativeHandle;
            return ret;
        }
    }
}
