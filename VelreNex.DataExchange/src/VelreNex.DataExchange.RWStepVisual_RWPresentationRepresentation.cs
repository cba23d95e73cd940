/*
 * Wraps a raw pointer to a native RWStepVisual_RWPresentationRepresentation and records whether
 * this wrapper owns it. Dispose and the finalizer both release it through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public partial class OCRWStepVisual_RWPresentationRepresentation
       : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		
		
		public unsafe OCRWStepVisual_RWPresentationRepresentation(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		
		public unsafe OCRWStepVisual_RWPresentationRepresentation(void* handle,  [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
			
		
		/// <summary>
		/// Stores a null pointer and leaves _isOwner false, so GetHandle returns null.
		/// </summary>
		public unsafe OCRWStepVisual_RWPresentationRepresentation(OCDummy dummy) 
		{
			this.NativeHandle = ((void*)((ulong)0));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepVisual_RWPresentationRepresentation* GetHandle()
		{
			var tmp = (global::RWStepVisual_RWPresentationRepresentation*)this.NativeHandle;
			return tmp;
		}
		
		~OCRWStepVisual_RWPresentationRepresentation()
		{
			Dispose(false);
		}
		
		/// <summary>
		/// Both branches call __OCCleanUp__, so disposing does not change what happens whether the
		/// call comes from Dispose() or from the finalizer.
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
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
    }
}
