/*
 * Wraps a native node of a transient sequence. Two constructors copy the caller's handle into a
 * new 8-byte block via ComputeNativeInstance and store the block in NativeHandle. One constructor
 * sets ownership to true and the other takes it as a parameter. The dummy constructor stores null.
 * Any exception in a constructor body leads to base.Dispose(true), and GetHandle returns the
 * stored block typed as a handle pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTColStd_SequenceNodeOfSequenceOfTransient : OCTCollection_SeqNode
    {
        public OCTColStd_SequenceNodeOfSequenceOfTransient(void* handle)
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
        		// The flag is still false only when the try body threw, so the partly built
        		// wrapper is disposed before the exception leaves.
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_SequenceNodeOfSequenceOfTransient(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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

        public OCTColStd_SequenceNodeOfSequenceOfTransient(OCDummy dummy)
            : base(dummy)
        {bool CSharpImplicitInit = false;
            try
            {
        
                // There is no native object behind this wrapper; GetHandle returns null.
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
            // The block size of 8 matches the single Int64 written into it below.
            Handle_TColStd_SequenceNodeOfSequenceOfTransient* p = (Handle_TColStd_SequenceNodeOfSequenceOfTransient*)Module1.aerq(8ul);
            bool CSharpTempInit1 = false;
            try
            {
                // If Module1.aerq returned null, the method skips the copy and Module1.aero and
                // returns null.
                if (p != null)
                {
                    *(Int64*)p = *(Int64*)handle;

                    // The call receives the new block as a Handle_Standard_Transient, not the
                    // caller's handle.
                    Module1.aero((Handle_Standard_Transient*)(p));
                }
                CSharpTempInit1 = true;

                return p;
            }
            finally
            {
                // Reached only after an exception before the flag is set; the block goes to
                // Module1.ouo instead of the caller.
                if (!CSharpTempInit1)
                    Module1.ouo((void*)p);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_TColStd_SequenceNodeOfSequenceOfTransient* GetHandle()
        {
            Handle_TColStd_SequenceNodeOfSequenceOfTransient* ret = (Handle_TColStd_SequenceNodeOfSequenceOfTransient*)NativeHandle;
            return ret;
        }
    }
}
