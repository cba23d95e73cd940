/*
 * Wraps a native node of a sequence of reals. The first two constructors call
 * ComputeNativeInstance, which takes an 8-byte block from Module1.aerq, copies the handle's first
 * Int64 into it, passes it to Module1.aero and returns it as NativeHandle. The dummy constructor
 * leaves NativeHandle null. Each constructor hands the object to base.Dispose(true) if its try
 * body throws, and GetHandle reads back the stored pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTColStd_SequenceNodeOfSequenceOfReal : OCTCollection_SeqNode
    {
        public OCTColStd_SequenceNodeOfSequenceOfReal(void* handle)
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
        		// The flag is false here only when the try body threw, so the wrapper is disposed
        		// before the exception propagates.
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_SequenceNodeOfSequenceOfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {bool CSharpImplicitInit = false;
            try
            {
        
                NativeHandle = ComputeNativeInstance(handle);
                // Same copied block as the one-argument overload; only the ownership flag comes
                // from the caller.
                _isOwner = isOwner;
                CSharpImplicitInit = true;
    
            }
            finally
            {
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_SequenceNodeOfSequenceOfReal(OCDummy dummy)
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
            // Eight bytes hold exactly the one Int64 that is copied from the original handle.
            Handle_TColStd_SequenceNodeOfSequenceOfReal* p = (Handle_TColStd_SequenceNodeOfSequenceOfReal*)Module1.aerq(8ul);
            bool CSharpTempInit1 = false;
            try
            {
                // A null result from Module1.aerq skips the copy and Module1.aero, and yields a
                // null native instance.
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
                // This runs only if the copy path threw: the block goes to Module1.ouo and is not
                // returned.
                if (!CSharpTempInit1)
                    Module1.ouo((void*)p);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_TColStd_SequenceNodeOfSequenceOfReal* GetHandle()
        {
            // The cast does not copy anything; the result is null for a dummy-built wrapper.
            Handle_TColStd_SequenceNodeOfSequenceOfReal* ret = (Handle_TColStd_SequenceNodeOfSequenceOfReal*)NativeHandle;
            return ret;
        }
    }
}
