/*
 * Wraps a raw pointer to a native RWStepVisual_RWPreDefinedItem and records whether the wrapper
 * owns it. Dispose and the finalizer both call __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public partial class OCRWStepVisual_RWPreDefinedItem
       : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		
		
		public unsafe OCRWStepVisual_RWPreDefinedItem(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		
		public unsafe OCRWStepVisual_RWPreDefinedItem(void* handle,  [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
			
		
		public unsafe OCRWStepVisual_RWPreDefinedItem(OCDummy dummy) 
		{
			this.NativeHandle = ((void*)((ulong)0));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepVisual_RWPreDefinedItem* GetHandle()
		{
			var tmp = (global::RWStepVisual_RWPreDefinedItem*)this.NativeHandle;
			return tmp;
		}
		
		~OCRWStepVisual_RWPreDefinedItem()
		{
			Dispose(false);
		}
		
		/// <summary>
		/// Both branches make the same call. Cleanup is therefore identical whether it arrives from
		/// Dispose() or from the finalizer, and disposing only tells which path was taken.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.__OCCleanUp__();
			}
			else
			{
				this.__OCCleanUp__();
			}
		}
		
		/// <summary>
		/// After this call the finalizer is suppressed, so cleanup runs once on this path.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
    }
}
