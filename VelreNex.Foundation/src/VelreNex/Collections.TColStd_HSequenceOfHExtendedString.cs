/*
 * Wraps a native sequence-of-extended-strings handle in a managed object derived from
 * OCMMgt_TShared. Both pointer constructors first run the base constructor with a null dummy. They
 * then pass the pointer through native_Std_Factory.CreateFromPtr and store the result in
 * NativeHandle. The dummy constructor stores null instead. GetHandle reinterprets the stored
 * pointer without checks, so on a dummy-built instance it returns null.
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
    

    public class OCTColStd_HSequenceOfHExtendedString : OCMMgt_TShared
    {
        public unsafe OCTColStd_HSequenceOfHExtendedString(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // NativeHandle holds what CreateFromPtr returns for the pointer, not the pointer
                // itself, and GetHandle later casts that result.
                NativeHandle = (void*)native_Std_Factory.CreateFromPtr<Handle_TColStd_HSequenceOfHExtendedString>(handle);
                _isOwner = true;
                
                
            }
            catch(Exception e)
            {
                // If CreateFromPtr throws, base.Dispose(true) runs on the half-built object, and
                // throw; then rethrows the original exception with its stack trace intact.
                base.Dispose(true);
                throw;
            }
        }
     
        public unsafe OCTColStd_HSequenceOfHExtendedString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)native_Std_Factory.CreateFromPtr<Handle_TColStd_HSequenceOfHExtendedString>(handle);
                _isOwner = isOwner;
                
                
            }
            catch(Exception e)
            {
                base.Dispose(true);
                throw;
            }
        }



		public unsafe OCTColStd_HSequenceOfHExtendedString(OCDummy dummy) :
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
        public unsafe Handle_TColStd_HSequenceOfHExtendedString* GetHandle()
        {
		
            var ptr = (Handle_TColStd_HSequenceOfHExtendedString*)NativeHandle;

			return ptr;
        }
    }
}
