/*
 * Holds a raw pointer to a native RWStepVisual_RWPresentationSize and a flag saying whether this
 * wrapper owns it. Cleanup runs through __OCCleanUp__ from either Dispose or the finalizer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public partial class OCRWStepVisual_RWPresentationSize
       : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Set to true by the one-argument constructor and to the caller's value by the
		/// two-argument one. It stays false for the OCDummy constructor.
		/// </summary>
		protected bool _isOwner;
		
		
		public unsafe OCRWStepVisual_RWPresentationSize(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		
		public unsafe OCRWStepVisual_RWPresentationSize(void* handle,  [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
			
		
		public unsafe OCRWStepVisual_RWPresentationSize(OCDummy dummy) 
		{
			this.NativeHandle = ((void*)((ulong)0));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepVisual_RWPresentationSize* GetHandle()
		{
			var tmp = (global::RWStepVisual_RWPresentationSize*)this.NativeHandle;
			return tmp;
		}
		
		~OCRWStepVisual_RWPresentationSize()
		{
			// Reached only when Dispose() was not called, since Dispose suppresses finalization.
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
