/*
 * Wraps a native algorithm handle in a managed object derived from OCMMgt_TShared. Each pointer
 * constructor hands the pointer to native_Std_Factory.CreateFromPtr and keeps the result in
 * NativeHandle. GetHandle returns that value cast to Handle_Message_Algorithm without checking it,
 * so it is null after the dummy constructor.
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
    

    public class OCMessage_Algorithm : OCMMgt_TShared
    {
        public unsafe OCMessage_Algorithm(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)native_Std_Factory.CreateFromPtr<Handle_Message_Algorithm>(handle);
                _isOwner = true;
                
                
            }
            catch(Exception e)
            {
                base.Dispose(true);
                throw;
            }
        }
     
        /// <summary>
        /// The isOwner flag lets a caller wrap a pointer it means to keep owning, whereas the
        /// one-argument constructor sets ownership to true.
        /// </summary>
        public unsafe OCMessage_Algorithm(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)native_Std_Factory.CreateFromPtr<Handle_Message_Algorithm>(handle);
                _isOwner = isOwner;
                
                
            }
            catch(Exception e)
            {
                // Runs the base dispose path on the partly built object before throw; passes the
                // original exception on with its stack trace.
                base.Dispose(true);
                throw;
            }
        }



		public unsafe OCMessage_Algorithm(OCDummy dummy) :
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
        public unsafe Handle_Message_Algorithm* GetHandle()
        {
		
            var ptr = (Handle_Message_Algorithm*)NativeHandle;

			return ptr;
        }
    }
}
