/*
 * Wraps a native map-node handle in a managed object derived from OCMMgt_TShared, and serves as
 * the base of OCMessage_ListNodeOfListOfMsg. The pointer constructors store the result of
 * native_Std_Factory.CreateFromPtr for the given pointer, and the dummy constructor stores null.
 * GetHandle reinterprets NativeHandle as a Handle_TCollection_MapNode pointer.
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
    

    public class OCTCollection_MapNode : OCMMgt_TShared
    {
        public unsafe OCTCollection_MapNode(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)native_Std_Factory.CreateFromPtr<Handle_TCollection_MapNode>(handle);
                _isOwner = true;
            }
            catch(Exception e)
            {
                base.Dispose(true);
                throw;
            }
        }
     
        public unsafe OCTCollection_MapNode(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)native_Std_Factory.CreateFromPtr<Handle_TCollection_MapNode>(handle);
                _isOwner = isOwner;
            }
            catch(Exception e)
            {
                base.Dispose(true);
                throw;
            }
        }

		/// <summary>
		/// Derived wrappers reach this constructor through their own base call, so NativeHandle is
		/// null until the derived constructor overwrites it. _isOwner is left as the base
		/// constructor set it.
		/// </summary>
		public unsafe OCTCollection_MapNode(OCDummy dummy) :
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
        public unsafe Handle_TCollection_MapNode* GetHandle()
        {
            var ptr = (Handle_TCollection_MapNode*)NativeHandle;

			return ptr;
        }
    }
}
