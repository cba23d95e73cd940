/*
 * Wraps a native node of an HExtendedString sequence. The handle given to either of the first two
 * constructors is not kept itself: ComputeNativeInstance copies its first 8 bytes into a fresh
 * block, and that block becomes NativeHandle. The dummy constructor keeps NativeHandle null. All
 * three constructors dispose through the base class if their body fails. GetHandle returns the
 * stored block typed as a handle pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTColStd_SequenceNodeOfSequenceOfHExtendedString : OCTCollection_SeqNode
    {
        public OCTColStd_SequenceNodeOfSequenceOfHExtendedString(void* handle)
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
        		// The flag stays false only if an exception interrupted the try body. Disposing
        		// here stops a partly built wrapper from surviving the failed constructor.
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_SequenceNodeOfSequenceOfHExtendedString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {bool CSharpImplicitInit = false;
            try
            {
        
                NativeHandle = ComputeNativeInstance(handle);
                // The copy is the same as in the one-argument constructor, but ownership follows
                // the caller's isOwner value instead of always being true.
                _isOwner = isOwner;
                CSharpImplicitInit = true;
    
            }
            finally
            {
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_SequenceNodeOfSequenceOfHExtendedString(OCDummy dummy)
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
            Handle_TColStd_SequenceNodeOfSequenceOfHExtendedString* p = (Handle_TColStd_SequenceNodeOfSequenceOfHExtendedString*)Module1.aerq(8ul);
            bool CSharpTempInit1 = false;
            try
            {
                // A null block from Module1.aerq skips both the 8-byte copy and Module1.aero, and
                // null is returned as the native instance.
                if (p != null)
                {
                    *(Int64*)p = *(Int64*)handle;

                    // Module1.aero receives the new block, viewed as a Handle_Standard_Transient,
                    // not the caller's original handle.
                    Module1.aero((Handle_Standard_Transient*)(p));
                }
                CSharpTempInit1 = true;

                return p;
            }
            finally
            {
                // This runs only when the copy path threw: the block is passed to Module1.ouo and
                // never reaches NativeHandle.
                if (!CSharpTempInit1)
                    Module1.ouo((void*)p);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_TColStd_SequenceNodeOfSequenceOfHExtendedString* GetHandle()
        {
            Handle_TColStd_SequenceNodeOfSequenceOfHExtendedString* ret = (Handle_TColStd_SequenceNodeOfSequenceOfHExtendedString*)NativeHandle;
            return ret;
        }
    }
}
