/*
 * Wraps a native boolean sequence. The constructors store the caller's pointer in NativeHandle
 * without copying it. One overload always marks the wrapper as owner, another takes the owner flag
 * from the caller, and the dummy overload stores null. GetHandle returns the stored pointer typed
 * as the native sequence.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTColStd_SequenceOfBoolean : OCTCollection_BaseSequence
    {
        public OCTColStd_SequenceOfBoolean(void* handle)
            : base((OCDummy)null)
        {bool CSharpImplicitInit = false;
            try
            {
        
                // No copy is made, so the wrapper refers to the caller's native object itself.
                NativeHandle = handle;
                _isOwner = true;
                CSharpImplicitInit = true;
    
            }
            finally
            {
        		// This is reached with a false flag only when the try body threw; the partly built
        		// wrapper is then disposed.
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_SequenceOfBoolean(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {bool CSharpImplicitInit = false;
            try
            {
        
                NativeHandle = handle;
                _isOwner = isOwner;
                CSharpImplicitInit = true;
    
            }
            finally
            {
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_SequenceOfBoolean(OCDummy dummy)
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

        [EditorBrowsable(EditorBrowsableState.Never)]
        public TColStd_SequenceOfBoolean* GetHandle()
        {
            // This returns the same pointer the constructor received, or null if the wrapper was
            // built from a dummy.
            TColStd_SequenceOfBoolean* ret = (TColStd_SequenceOfBoolean*)NativeHandle;
            return ret;
        }
    }
}
