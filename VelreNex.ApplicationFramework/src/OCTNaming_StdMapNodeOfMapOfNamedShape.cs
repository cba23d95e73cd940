/*
 * Wraps a native Handle_TNaming_StdMapNodeOfMapOfNamedShape in an OCTCollection_MapNode subclass.
 * Each pointer constructor calls Module1.aoft with 8, copies the 64-bit word at handle into the
 * returned block, hands the copy to Module1.aofr and stores it in NativeHandle. GetHandle returns
 * this block and not the original pointer. The OCDummy constructor only clears NativeHandle.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
	/// <summary>
	/// Provides a 'handle' for TNaming_StdMapNodeOfMapOfNamedShape wrapper.
	/// </summary>
	public unsafe class OCTNaming_StdMapNodeOfMapOfNamedShape : OCTCollection_MapNode
	{
		#region Constructors

		
		/// <summary>
		/// handle must reference at least 8 readable bytes. The one-argument form always marks the
		/// wrapper as owner.
		/// </summary>
		public unsafe OCTNaming_StdMapNodeOfMapOfNamedShape(void* handle) : base((OCDummy)null)
		{
			try {
				var arg_ret_img = (Handle_TNaming_StdMapNodeOfMapOfNamedShape*)Module1.aoft((ulong)8);
				bool constructed = false;
				Handle_TNaming_StdMapNodeOfMapOfNamedShape* __result0;
				try {
					// When aoft returns null, the copy and aofr are both skipped, leaving
					// __result0 null.
					if (arg_ret_img != null) {
						*(long*)arg_ret_img = *(long*)handle;
						Module1.aofr((Handle_Standard_Transient*)arg_ret_img);
						__result0 = arg_ret_img;
					}
					else {
						__result0 = (Handle_TNaming_StdMapNodeOfMapOfNamedShape*)0;
					}
					constructed = true;
				} finally {
					// If the copy or aofr throws, constructed is still false, so the block goes
					// with Module1.ugk to ___CxxCallUnwindDelDtor. Afterwards the outer catch
					// disposes and rethrows.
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
		/// This form matches the one above, but stores the isOwner argument in _isOwner instead of
		/// true.
		/// </summary>
		public unsafe OCTNaming_StdMapNodeOfMapOfNamedShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try {
				var arg_ret_img = (Handle_TNaming_StdMapNodeOfMapOfNamedShape*)Module1.aoft((ulong)8);
				bool constructed = false;
				Handle_TNaming_StdMapNodeOfMapOfNamedShape* __result0;
				try {
					if (arg_ret_img != null) {
						*(long*)arg_ret_img = *(long*)handle;
						Module1.aofr((Handle_Standard_Transient*)arg_ret_img);
						__result0 = arg_ret_img;
					}
					else {
						__result0 = (Handle_TNaming_StdMapNodeOfMapOfNamedShape*)0;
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
		
		
		public unsafe OCTNaming_StdMapNodeOfMapOfNamedShape(OCDummy dummy) : base(dummy)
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
		unsafe public Handle_TNaming_StdMapNodeOfMapOfNamedShape* GetHandle()
		{
			// Returns null for a dummy-built wrapper or when aoft returned null.
			Handle_TNaming_StdMapNodeOfMapOfNamedShape* returnValue = (Handle_TNaming_StdMapNodeOfMapOfNamedShape*)this.NativeHandle;
			
			return returnValue;
		}
	}
}
