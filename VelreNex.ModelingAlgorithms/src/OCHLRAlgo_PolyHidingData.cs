/*
 * Wraps a native HLRAlgo_PolyHidingData pointer, kept as given in the public NativeHandle field
 * along with _isOwner. Disposal, whether through either Dispose overload, DestroyNative or
 * FinalizeNative, ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCHLRAlgo_PolyHidingData : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		#region Constructors
		public unsafe OCHLRAlgo_PolyHidingData(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		
		public unsafe OCHLRAlgo_PolyHidingData(void* handle, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		
		public unsafe OCHLRAlgo_PolyHidingData(OCDummy dummy)
		{
			NativeHandle = null;
		}
		#endregion
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::HLRAlgo_PolyHidingData* GetHandle()
		{
			return (global::HLRAlgo_PolyHidingData*) NativeHandle;
		}
		
		private void DestroyNative()
		{
			__OCCleanUp__();
		}
		
		private void FinalizeNative()
		{
			__OCCleanUp__();
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool A_0)
		{
			if (A_0)
			{
				__OCCleanUp__();
				return;
			}
			__OCCleanUp__();
		}
		
		/// <summary>
		/// Calls Dispose(true) first, then GC.SuppressFinalize, so the runtime will not call a
		/// finalizer for this object afterwards.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
