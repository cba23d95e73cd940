/*
 * Wraps a native Handle_TNaming_ListNodeOfListOfNamedShape in an OCTCollection_MapNode subclass.
 * Both pointer constructors build NativeHandle as a new block from Module1.aoft(8) holding a copy
 * of the 64-bit word at handle, which is then passed to Module1.aofr. GetHandle returns that
 * block, and the OCDummy constructor leaves it null.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
	/// <summary>
	/// Provides a 'handle' for TNaming_ListNodeOfListOfNamedShape wrapper.
	/// </summary>
	public unsafe class OCTNaming_ListNodeOfListOfNamedShape : OCTCollection_MapNode
	{
		#region Constructors

		
		/// <summary>
		/// Passing a null OCDummy selects the base constructor that takes a dummy; NativeHandle is
		/// only set further down. The owner flag is always true here.
		/// </summary>
		public unsafe OCTNaming_ListNodeOfListOfNamedShape(void* handle) : base((OCDummy)null)
		{
			try {
				var arg_ret_img = (Handle_TNaming_ListNodeOfListOfNamedShape*)Module1.aoft((ulong)8);
				bool constructed = false;
				Handle_TNaming_ListNodeOfListOfNamedShape* __result0;
				try {
					// A null block from Module1.aoft skips both the copy and aofr, so GetHandle
					// later returns null.
					if (arg_ret_img != null) {
						*(long*)arg_ret_img = *(long*)handle;
						Module1.aofr((Handle_Standard_Transient*)arg_ret_img);
						__result0 = arg_ret_img;
					}
					else {
						__result0 = (Handle_TNaming_ListNodeOfListOfNamedShape*)0;
					}
					constructed = true;
				} finally {
					// This is reached with constructed still false only when the copy or aofr
					// threw; the block is then handed, along with Module1.ugk, to
					// ___CxxCallUnwindDelDtor.
					if (!constructed) {
						Module1.___CxxCallUnwindDelDtor((delegate* < void*, void>)(&Module1.ugk), (void*)arg_ret_img);
					}
				}
				this.NativeHandle=__result0;
				
				this._isOwner=true;
			}
			catch {
				Dispose(true);
				throw;
			}
		}
		
		
		/// <summary>
		/// Same steps as the one-argument form, except that _isOwner takes the caller's value
		/// instead of true.
		/// </summary>
		public unsafe OCTNaming_ListNodeOfListOfNamedShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try {
				var arg_ret_img = (Handle_TNaming_ListNodeOfListOfNamedShape*)Module1.aoft((ulong)8);
				bool constructed = false;
				Handle_TNaming_ListNodeOfListOfNamedShape* __result0;
				try {
					if (arg_ret_img != null) {
						*(long*)arg_ret_img = *(long*)handle;
						Module1.aofr((Handle_Standard_Transient*)arg_ret_img);
						__result0 = arg_ret_img;
					}
					else {
						__result0 = (Handle_TNaming_ListNodeOfListOfNamedShape*)0;
					}
					constructed = true;
				} finally {
					if (!constructed) {
						Module1.___CxxCallUnwindDelDtor((delegate* < void*, void>)(&Module1.ugk), (void*)arg_ret_img);
					}
				}
				this.NativeHandle=__result0;
				
				this._isOwner=isOwner;
			}
			catch {
				Dispose(true);
				throw;
			}
		}
		
		
		public unsafe OCTNaming_ListNodeOfListOfNamedShape(OCDummy dummy) : base(dummy)
		{
			try {
				this.NativeHandle=null;
			}
			catch {
				Dispose(true);
				throw;
			}
		}
		#endregion

		/// <summary>
		/// You normally shouldn't be using this function, unless you write platform dependent codes that takes what OCC object returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		unsafe public Handle_TNaming_ListNodeOfListOfNamedShape* GetHandle()
		{
			// The stored pointer is reinterpreted without any check, so it is null for a
			// dummy-built wrapper.
			Handle_TNaming_ListNodeOfListOfNamedShape* returnValue = (Handle_TNaming_ListNodeOfListOfNamedShape*)this.NativeHandle;
			
			return returnValue;
		}
	}
}
