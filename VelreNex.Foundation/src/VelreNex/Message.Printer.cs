/*
 * Wraps a native printer handle in a managed object derived from OCMMgt_TShared, and is the base
 * of OCMessage_PrinterOStream. The pointer constructors store the native_Std_Factory.CreateFromPtr
 * result for the pointer in NativeHandle, and the dummy constructor stores null. GetHandle
 * reinterprets the stored value as a Handle_Message_Printer pointer.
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
    /// Provides methods for sending messages of each gravity to enabled message
    ///  sinks. These methods are called by the Send methods
    ///  which are directly available from the object of the Message_Messenger class.
    /// </summary>
    public class OCMessage_Printer : OCMMgt_TShared
    {
        public unsafe OCMessage_Printer(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)native_Std_Factory.CreateFromPtr<Handle_Message_Printer>(handle);
                _isOwner = true;
                
                
            }
            catch(Exception e)
            {
                // Runs the base dispose path on the half-built object, then throw; rethrows the
                // original exception unchanged.
                base.Dispose(true);
                throw;
            }
        }
     
        public unsafe OCMessage_Printer(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)native_Std_Factory.CreateFromPtr<Handle_Message_Printer>(handle);
                _isOwner = isOwner;
                
                
            }
            catch(Exception e)
            {
                base.Dispose(true);
                throw;
            }
        }



		/// <summary>
		/// OCMessage_PrinterOStream reaches this constructor through its base call, so NativeHandle
		/// is briefly null before the derived constructor assigns its own handle.
		/// </summary>
		public unsafe OCMessage_Printer(OCDummy dummy) :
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
        public unsafe Handle_Message_Printer* GetHandle()
        {
		
            var ptr = (Handle_Message_Printer*)NativeHandle;

			return ptr;
        }
    }
}
