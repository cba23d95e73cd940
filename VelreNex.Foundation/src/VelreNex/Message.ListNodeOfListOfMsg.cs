/*
 * Wraps a native list node of messages, deriving from OCTCollection_MapNode. Building an instance
 * runs the map-node dummy constructor first, which sets NativeHandle to null. This class's
 * constructor then replaces it with the native_Std_Factory.CreateFromPtr result for its own handle
 * type. GetHandle here returns that value as a Handle_Message_ListNodeOfListOfMsg pointer.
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
    

    public class OCMessage_ListNodeOfListOfMsg : OCTCollection_MapNode
    {
        public unsafe OCMessage_ListNodeOfListOfMsg(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)native_Std_Factory.CreateFromPtr<Handle_Message_ListNodeOfListOfMsg>(handle);
                _isOwner = true;
                
            }
            catch(Exception e)
            {
                base.Dispose(true);
                throw;
            }
        }
     
        public unsafe OCMessage_ListNodeOfListOfMsg(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)native_Std_Factory.CreateFromPtr<Handle_Message_ListNodeOfListOfMsg>(handle);
                _isOwner = isOwner;
                
            }
            catch(Exception e)
            {
                base.Dispose(true);
                throw;
            }
        }



		public unsafe OCMessage_ListNodeOfListOfMsg(OCDummy dummy) :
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
        /// This method is not virtual, so a caller holding the object as OCTCollection_MapNode gets
        /// the base GetHandle, which casts the same NativeHandle to Handle_TCollection_MapNode.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Message_ListNodeOfListOfMsg* GetHandle()
        {
		
            var ptr = (Handle_Message_ListNodeOfListOfMsg*)NativeHandle;

			return ptr;
        }
    }
}
