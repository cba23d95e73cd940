/*
 * Wraps a native Handle_TNaming_ListNodeOfListOfMapOfShape in an OCTCollection_MapNode subclass.
 * The pointer constructors do not keep the caller's pointer. Each one gets a block from
 * Module1.aoft with the argument 8, copies the first 64-bit word behind handle into it, passes the
 * copy to Module1.aofr and stores the copy as NativeHandle. GetHandle returns that block, and the
 * OCDummy constructor leaves it null.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
	/// <summary>
	/// Provides a 'handle' for TNaming_ListNodeOfListOfMapOfShape wrapper.
	/// </summary>
	public unsafe class OCTNaming_ListNodeOfListOfMapOfShape : OCTCollection_MapNode
	{
		#region Constructors

		
		/// <summary>
		/// handle must point to at least 8 readable bytes, because the whole word is read; this
		/// form always sets the owner flag.
		/// </summary>
		public unsafe OCTNaming_ListNodeOfListOfMapOfShape(void* handle) : base((OCDummy)null)
		{
			try {
				var arg_ret_img = (Handle_TNaming_ListNodeOfListOfMapOfShape*)Module1.aoft((ulong)8);
				bool constructed = false;
				Handle_TNaming_ListNodeOfListOfMapOfShape* __result0;
				try {
					// If Module1.aoft returns null, no word is copied, aofr is not called and
					// NativeHandle becomes null.
					if (arg_ret_img != null) {
						*(long*)arg_ret_img = *(long*)handle;
						Module1.aofr((Handle_Standard_Transient*)arg_ret_img);
						__result0 = arg_ret_img;
					}
					else {
						__result0 = (Handle_TNaming_ListNodeOfListOfMapOfShape*)0;
					}
					constructed = true;
				} finally {
					// constructed stays false only if the copy or the aofr call threw; the new
					// block then goes with Module1.ugk to ___CxxCallUnwindDelDtor before the
					// exception reaches the outer catch.
					if (!constructed) {
						Module1.___CxxCallUnwindDelDtor((delegate* < void*, void>)(&Module1.ugk), (void*)arg_ret_img);
					}
				}
				this.NativeHandle=__result0;
				
				this._isOwner=true;
			}
			catch {
				// The bare throw rethrows the original exception with its stack, after
				// Dispose(true) has run on the half-built wrapper.
				Dispose(true);
				throw;
			}
		}
		
		
		public unsafe OCTNaming_ListNodeOfListOfMapOfShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try {
				var arg_ret_img = (Handle_TNaming_ListNodeOfListOfMapOfShape*)Module1.aoft((ulong)8);
				bool constructed = false;
				Handle_TNaming_ListNodeOfListOfMapOfShape* __result0;
				try {
					if (arg_ret_img != null) {
						*(long*)arg_ret_img = *(long*)handle;
						Module1.aofr((Handle_Standard_Transient*)arg_ret_img);
						__result0 = arg_ret_img;
					}
					else {
						__result0 = (Handle_TNaming_ListNodeOfListOfMapOfShape*)0;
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
		
		
		public unsafe OCTNaming_ListNodeOfListOfMapOfShape(OCDummy dummy) : base(dummy)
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
		unsafe public Handle_TNaming_ListNodeOfListOfMapOfShape* GetHandle()
		{
			Handle_TNaming_ListNodeOfListOfMapOfShape* returnValue = (Handle_TNaming_ListNodeOfListOfMapOfShape*)this.NativeHandle;
			
			return returnValue;
		}
	}
}
