/*
 * Wraps a native Handle_TNaming_UsedShapes as an OCTDF_Attribute subclass. Each pointer
 * constructor stores, as NativeHandle, a fresh block from Module1.aoft(8). That block holds a copy
 * of the 64-bit word at handle and has been passed to Module1.aofr. GetHandle returns the block,
 * and the OCDummy constructor leaves NativeHandle null.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
	/// <summary>
	/// Provides a 'handle' for TNaming_UsedShapes wrapper.
	/// </summary>
	public unsafe class OCTNaming_UsedShapes : OCTDF_Attribute
	{
		#region Constructors

		
		/// <summary>
		/// The caller's pointer is read but not kept, so at least 8 bytes must be readable there.
		/// The owner flag is always true.
		/// </summary>
		public unsafe OCTNaming_UsedShapes(void* handle) : base((OCDummy)null)
		{
			try {
				var arg_ret_img = (Handle_TNaming_UsedShapes*)Module1.aoft((ulong)8);
				bool constructed = false;
				Handle_TNaming_UsedShapes* __result0;
				try {
					// A null block from aoft makes NativeHandle null, without a copy or an aofr
					// call.
					if (arg_ret_img != null) {
						*(long*)arg_ret_img = *(long*)handle;
						Module1.aofr((Handle_Standard_Transient*)arg_ret_img);
						__result0 = arg_ret_img;
					}
					else {
						__result0 = (Handle_TNaming_UsedShapes*)0;
					}
					constructed = true;
				} finally {
					// Only after a throw in the copy or in aofr; the block and Module1.ugk are
					// passed to ___CxxCallUnwindDelDtor.
					if (!constructed) {
						Module1.___CxxCallUnwindDelDtor((delegate* < void*, void>)(&Module1.ugk), (void*)arg_ret_img);
					}
				}
				this.NativeHandle=__result0;
				
				this._isOwner=true;
			}
			catch {
				// Disposes the half-built wrapper, then rethrows with the original stack.
				Dispose(true);
				throw;
			}
		}
		
		
		public unsafe OCTNaming_UsedShapes(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try {
				var arg_ret_img = (Handle_TNaming_UsedShapes*)Module1.aoft((ulong)8);
				bool constructed = false;
				Handle_TNaming_UsedShapes* __result0;
				try {
					if (arg_ret_img != null) {
						*(long*)arg_ret_img = *(long*)handle;
						Module1.aofr((Handle_Standard_Transient*)arg_ret_img);
						__result0 = arg_ret_img;
					}
					else {
						__result0 = (Handle_TNaming_UsedShapes*)0;
					}
					constructed = true;
				} finally {
					if (!constructed) {
						Module1.___CxxCallUnwindDelDtor((delegate* < void*, void>)(&Module1.ugk), (void*)arg_ret_img);
					}
				}
				this.NativeHandle=__result0;
				
				// Only this form lets the caller decide ownership.
				this._isOwner=isOwner;
			}
			catch {
				Dispose(true);
				throw;
			}
		}
		
		
		public unsafe OCTNaming_UsedShapes(OCDummy dummy) : base(dummy)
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
		unsafe public Handle_TNaming_UsedShapes* GetHandle()
		{
			Handle_TNaming_UsedShapes* returnValue = (Handle_TNaming_UsedShapes*)this.NativeHandle;
			
			return returnValue;
		}
	}
}
