/*
 * Wraps a native address sequence. Unlike a copy, the pointer given to a constructor is stored
 * directly as NativeHandle. Ownership is either always true or taken from the isOwner argument,
 * and the dummy constructor stores null. GetHandle returns that same pointer typed as the native
 * sequence.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCTColStd_SequenceOfAddress : OCTCollection_BaseSequence
    {
        public OCTColStd_SequenceOfAddress(void* handle)
            : base((OCDummy)null)
        {bool CSharpImplicitInit = false;
            try
            {
        
                // The caller's pointer is kept as is, so this wrapper and the caller refer to the
                // same native object. This overload always claims ownership.
                NativeHandle = handle;
                _isOwner = true;
                CSharpImplicitInit = true;
    
            }
            finally
            {
        		// True only when the try body threw before the flag was set, so a half-built
        		// wrapper is disposed.
        		if (!CSharpImplicitInit)
        			base.Dispose(true);
            }
        }

        public OCTColStd_SequenceOfAddress(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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

        public OCTColStd_SequenceOfAddress(OCDummy dummy)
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
        public TColStd_SequenceOfAddress* GetHandle()
        {
            // The result is the exact pointer given to the constructor, or null after the dummy
            // constructor.
            TColStd_SequenceOfAddress* ret = (TColStd_SequenceOfAddress*)NativeHandle;
            return ret;
        }
    }
}
