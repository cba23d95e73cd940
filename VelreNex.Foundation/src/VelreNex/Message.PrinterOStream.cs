/*
 * Wraps a native stream printer handle, deriving from OCMessage_Printer. A new instance goes
 * through OCMMgt_TShared and then the OCMessage_Printer dummy constructor, which sets NativeHandle
 * to null. This constructor then replaces it with the native_Std_Factory.CreateFromPtr result for
 * Handle_Message_PrinterOStream. GetHandle returns that value cast to the derived handle type.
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
    /// Platform-independent output to C/C++ stream object. 
    /// This class is an example implementation of a Printer interface. 
    /// Printer can be customized by (virtual) Printer :: Send method definition.
    /// </summary>
    public class OCMessage_PrinterOStream : OCMessage_Printer
    {
        public unsafe OCMessage_PrinterOStream(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)native_Std_Factory.CreateFromPtr<Handle_Message_PrinterOStream>(handle);
                _isOwner = true;
                
                
            }
            catch(Exception e)
            {
                // Here base names OCMessage_Printer, which declares no Dispose of its own, so the
                // call reaches the inherited Dispose(true) before the original exception is
                // rethrown.
                base.Dispose(true);
                throw;
            }
        }
     
        public unsafe OCMessage_PrinterOStream(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)native_Std_Factory.CreateFromPtr<Handle_Message_PrinterOStream>(handle);
                _isOwner = isOwner;
                
                
            }
            catch(Exception e)
            {
                base.Dispose(true);
                throw;
            }
        }



		public unsafe OCMessage_PrinterOStream(OCDummy dummy) :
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
 
        /// <summary>
        /// GetHandle is not virtual, so through an OCMessage_Printer reference the Printer version
        /// runs and casts the same pointer to Handle_Message_Printer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Message_PrinterOStream* GetHandle()
        {
		
            var ptr = (Handle_Message_PrinterOStream*)NativeHandle;

			return ptr;
        }
    }
}
