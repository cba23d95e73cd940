/*
 * Gives managed code a wrapper over a native integer-sequence node. The handle-taking constructors
 * copy 8 bytes from the caller's handle into a block from Module1.aerq, through
 * ComputeNativeInstance, and keep that copy as NativeHandle. The dummy constructor sets no native
 * object. GetHandle returns the stored pointer with its typed handle type. A failure inside any
 * constructor body leads to base.Dispose(true) in its finally block.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTColStd_SequenceNodeOfSequenceOfInteger : OCTCollection_SeqNode
    {
        public OCTColStd_SequenceNodeOfSequenceOfInteger(void* handle)
            : base((OCDummy)null)
        {bool CSharpImplicitInit = false;
            try
            {
        
                NativeHandle = ComputeNativeInstance(handle);
                // This overload always marks the wrapper as owner of the copied block. The
                // two-argument overload lets the caller choose.
                _isOwner = true;
                CSharpImplicitInit = true;
    
            }
            finally
            {
        		// Only an exception thrown before the flag is set makes this true, so completed
        		// constructions are never disposed here.
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_SequenceNodeOfSequenceOfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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

        public OCTColStd_SequenceNodeOfSequenceOfInteger(OCDummy dummy)
            : base(dummy)
        {bool CSharpImplicitInit = false;
            try
            {
        
                // A wrapper built this way has no native object, so GetHandle returns null for it.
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
            Handle_TColStd_SequenceNodeOfSequenceOfInteger* p = (Handle_TColStd_SequenceNodeOfSequenceOfInteger*)Module1.aerq(8ul);
            bool CSharpTempInit1 = false;
            try
            {
                // If the block from Module1.aerq is null, nothing is copied or passed to
                // Module1.aero, and the method returns null.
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
                // On an exception before the flag is set, the block goes to Module1.ouo rather
                // than to the caller.
                if (!CSharpTempInit1)
                    Module1.ouo((void*)p);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_TColStd_SequenceNodeOfSequenceOfInteger* GetHandle()
        {
            Handle_TColStd_SequenceNodeOfSequenceOfInteger* ret = (Handle_TColStd_SequenceNodeOfSequenceOfInteger*)NativeHandle;
            return ret;
        }
    }
}
