/*
 * Wraps a native RWStepVisual_RWPresentationLayerUsage pointer with an ownership flag. Cleanup
 * goes through __OCCleanUp__ from either Dispose or the finalizer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public partial class OCRWStepVisual_RWPresentationLayerUsage
       : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		
		
		public unsafe OCRWStepVisual_RWPresentationLayerUsage(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		
		/// <summary>
		/// Stores the pointer unchanged and takes ownership from isOwner. The one-argument form
		/// always sets it to true.
		/// </summary>
		public unsafe OCRWStepVisual_RWPresentationLayerUsage(void* handle,  [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
			
		
		public unsafe OCRWStepVisual_RWPresentationLayerUsage(OCDummy dummy) 
		{
			this.NativeHandle = ((void*)((ulong)0));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepVisual_RWPresentationLayerUsage* GetHandle()
		{
			var tmp = (global::RWStepVisual_RWPresentationLayerUsage*)this.NativeHandle;
			return tmp;
		}
		
		~OCRWStepVisual_RWPresentationLayerUsage()
		{
			Dispose(false);
		}
		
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
		/// Cleans up, then calls GC.SuppressFinalize so the finalizer does not repeat the
		/// __OCCleanUp__ call.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
    }
}
