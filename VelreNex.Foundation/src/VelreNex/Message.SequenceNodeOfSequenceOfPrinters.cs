/*
 * Wraps a native sequence-node handle for a sequence of printers, deriving from
 * OCTCollection_SeqNode. The pointer constructors first run the base constructor with a null
 * dummy. They then store the native_Std_Factory.CreateFromPtr result for the pointer in
 * NativeHandle, while the dummy constructor stores null. GetHandle reinterprets the stored value
 * as a Handle_Message_SequenceNodeOfSequenceOfPrinters pointer.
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
    

    public class OCMessage_SequenceNodeOfSequenceOfPrinters : OCTCollection_SeqNode
    {
        public unsafe OCMessage_SequenceNodeOfSequenceOfPrinters(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)native_Std_Factory.CreateFromPtr<Handle_Message_SequenceNodeOfSequenceOfPrinters>(handle);
                _isOwner = true;
                
                
            }
            catch(Exception e)
            {
                base.Dispose(true);
                throw;
            }
        }
     
        /// <summary>
        /// This works like the one-argument form, except that ownership comes from isOwner rather
        /// than being set to true.
        /// </summary>
        public unsafe OCMessage_SequenceNodeOfSequenceOfPrinters(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)native_Std_Factory.CreateFromPtr<Handle_Message_SequenceNodeOfSequenceOfPrinters>(handle);
                _isOwner = isOwner;
                
                
            }
            catch(Exception e)
            {
                // If the factory call throws, base.Dispose(true) runs on the half-built object,
                // and throw; passes the original exception on with its stack trace.
                base.Dispose(true);
                throw;
            }
        }



		public unsafe OCMessage_SequenceNodeOfSequenceOfPrinters(OCDummy dummy) :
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
        public unsafe Handle_Message_SequenceNodeOfSequenceOfPrinters* GetHandle()
        {
		
            var ptr = (Handle_Message_SequenceNodeOfSequenceOfPrinters*)NativeHandle;

			return ptr;
        }
    }
}
