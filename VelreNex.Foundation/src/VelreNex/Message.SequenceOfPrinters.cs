/*
 * Wraps a native printer sequence in a managed object derived from OCTCollection_BaseSequence. The
 * pointer constructors store the given pointer in NativeHandle unchanged, with no factory call.
 * GetHandle casts it to Message_SequenceOfPrinters, and the dummy constructor stores null.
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
    

    /// <summary>
    /// A sequence of printers to which messages are sent. 
    /// </summary>
    public class OCMessage_SequenceOfPrinters : OCTCollection_BaseSequence
    {
        public unsafe OCMessage_SequenceOfPrinters(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // The pointer is kept as given, so the wrapper refers to the same native sequence
                // the caller passed, and ownership is set to true.
                NativeHandle = handle;
                _isOwner = true;
                
                      
                
            }
            catch(Exception e)
            {
                base.Dispose(true);
                throw;
            }
        }
     
        public unsafe OCMessage_SequenceOfPrinters(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
                
                      
                
            }
            catch(Exception e)
            {
                base.Dispose(true);
                throw;
            }
        }



		public unsafe OCMessage_SequenceOfPrinters(OCDummy dummy) :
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
        public unsafe Message_SequenceOfPrinters* GetHandle()
        {
		
            // No null check is made, so an instance built with the dummy constructor returns null.
            var ptr = (Message_SequenceOfPrinters*)NativeHandle;

			return ptr;
        }
    }
}
