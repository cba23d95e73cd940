/*
 * Wraps a native progress-indicator handle in a managed object derived from OCMMgt_TShared. Both
 * pointer constructors pass the pointer to native_Std_Factory.CreateFromPtr and store the result
 * in NativeHandle along with an ownership flag. The dummy constructor stores null. GetHandle gives
 * back the stored value as a Handle_Message_ProgressIndicator pointer, with no null check.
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
    /// An abstraction for OCC self-showing progress indicator in the terminal or GUI.
    ///  The client code is supposed to create a scale of this indicator using the class 
    /// Message_ProgressSentry, and update the progress using operator ++.
    /// </summary>
    public class OCMessage_ProgressIndicator : OCMMgt_TShared
    {
        /// <summary>
        /// For example, new OCMessage_ProgressIndicator(p) stores the CreateFromPtr result for p
        /// and marks the wrapper as owner.
        /// </summary>
        public unsafe OCMessage_ProgressIndicator(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)native_Std_Factory.CreateFromPtr<Handle_Message_ProgressIndicator>(handle);
                _isOwner = true;
                
                
            }
            catch(Exception e)
            {
                base.Dispose(true);
                throw;
            }
        }
     
        public unsafe OCMessage_ProgressIndicator(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)native_Std_Factory.CreateFromPtr<Handle_Message_ProgressIndicator>(handle);
                _isOwner = isOwner;
                
                
            }
            catch(Exception e)
            {
                // The base dispose path runs before the original exception propagates.
                base.Dispose(true);
                throw;
            }
        }



		public unsafe OCMessage_ProgressIndicator(OCDummy dummy) :
			base(dummy)
		{
			try
			{
				// _isOwner is not set by this constructor, so it keeps whatever value the base
				// constructor left.
				NativeHandle = (void*)0;
			}
			catch(Exception e)
			{
				base.Dispose(true);
				throw;
			}
		}
 
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Message_ProgressIndicator* GetHandle()
        {
		
            var ptr = (Handle_Message_ProgressIndicator*)NativeHandle;

			return ptr;
        }
    }
}
