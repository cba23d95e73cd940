/*
 * Wraps a native sequence of extended-string handles in a managed object derived from
 * OCTCollection_BaseSequence. Unlike the handle-based wrappers, the pointer constructors store the
 * incoming pointer in NativeHandle as it is, with no factory call. GetHandle reinterprets it as a
 * TColStd_SequenceOfHExtendedString pointer, and the dummy constructor stores null.
 */
namespace VelreNex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.ExceptionServices;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
	using static System.Console;
    

    public class OCTColStd_SequenceOfHExtendedString : OCTCollection_BaseSequence
    {
        public unsafe OCTColStd_SequenceOfHExtendedString(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                
                      
                
            }
            catch(Exception e)
            {
                base.Dispose(true);
                throw;
            }
        }
     
        public unsafe OCTColStd_SequenceOfHExtendedString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                // isOwner is recorded as given, so a caller passing false marks the wrapper as not
                // owning the native sequence it points at.
                _isOwner = isOwner;
                
                      
                
            }
            catch(Exception e)
            {
                base.Dispose(true);
                throw;
            }
        }



		public unsafe OCTColStd_SequenceOfHExtendedString(OCDummy dummy) :
			base(dummy)
		{
			try
			{
				NativeHandle = (void*)0;
			}
			catch(Exception e)
			{
				base.Dispose(true);
				throw;
			}
		}
 
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TColStd_SequenceOfHExtendedString* GetHandle()
        {
		
            // There is no null check, so a wrapper built with the dummy constructor returns null
            // here.
            var ptr = (TColStd_SequenceOfHExtendedString*)NativeHandle;

			return ptr;
        }
    }
}
