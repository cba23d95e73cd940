/*
 * Wraps a native RWStepVisual_RWPresentationArea pointer with an ownership flag. Cleanup runs
 * through __OCCleanUp__ from either Dispose or the finalizer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public partial class OCRWStepVisual_RWPresentationArea
       : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// True after the one-argument constructor and the caller's value after the two-argument
		/// one. It stays false after the OCDummy constructor, which never assigns it.
		/// </summary>
		protected bool _isOwner;
		
		
		public unsafe OCRWStepVisual_RWPresentationArea(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		
		public unsafe OCRWStepVisual_RWPresentationArea(void* handle,  [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
			
		
		public unsafe OCRWStepVisual_RWPresentationArea(OCDummy dummy) 
		{
			this.NativeHandle = ((void*)((ulong)0));
		}
		
		/// <summary>
		/// Reinterprets NativeHandle as the typed pointer without any check, so it returns null for
		/// a wrapper built from OCDummy.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepVisual_RWPresentationArea* GetHandle()
		{
			var tmp = (global::RWStepVisual_RWPresentationArea*)this.NativeHandle;
			return tmp;
		}
		
		~OCRWStepVisual_RWPresentationArea()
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
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
    }
}
