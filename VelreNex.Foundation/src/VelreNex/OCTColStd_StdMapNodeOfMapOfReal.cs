/*
 * Wraps a native map node for real keys. ComputeNativeInstance copies the first 8 bytes of the
 * caller's handle into a new block, calls Module1.aero on it, and returns it for the first two
 * constructors to store as NativeHandle. The dummy constructor stores null. Each constructor
 * disposes through the base class if its try body fails, and GetHandle returns the stored pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTColStd_StdMapNodeOfMapOfReal : OCTCollection_MapNode
    {
        public OCTColStd_StdMapNodeOfMapOfReal(void* handle)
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
        		// The flag is false only when the try body threw, so the wrapper is disposed
        		// before the exception leaves.
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_StdMapNodeOfMapOfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {bool CSharpImplicitInit = false;
            try
            {
        
                NativeHandle = ComputeNativeInstance(handle);
                // The same copied block is used as in the one-argument constructor; only the
                // ownership flag comes from the caller.
                _isOwner = isOwner;
                CSharpImplicitInit = true;
    
            }
            finally
            {
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_StdMapNodeOfMapOfReal(OCDummy dummy)
            : base(dummy)
        {bool CSharpImplicitInit = false;
            try
            {
        
                // This wrapper gets no native object, so GetHandle returns null for it.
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
            Handle_TColStd_StdMapNodeOfMapOfReal* p = (Handle_TColStd_StdMapNodeOfMapOfReal*)Module1.aerq(8ul);
            bool CSharpTempInit1 = false;
            try
            {
                // A null block skips the copy and Module1.aero, and null is returned.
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
                // Reached only if the copy path threw: the block goes to Module1.ouo and never
                // reaches NativeHandle.
                if (!CSharpTempInit1)
                    Module1.ouo((void*)p);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_TColStd_StdMapNodeOfMapOfReal* GetHandle()
        {
            Handle_TColStd_StdMapNodeOfMapOfReal* ret = (Handle_TColStd_StdMapNodeOfMapOfReal*)NativeHandle;
            return ret;
        }
    }
}
