/*
 * Wraps a native RWStepVisual_RWPresentationSet pointer with an ownership flag. Cleanup goes
 * through __OCCleanUp__ from either Dispose or the finalizer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public partial class OCRWStepVisual_RWPresentationSet
       : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		
		
		/// <summary>
		/// Keeps the caller's pointer as it is and marks this wrapper as owner.
		/// </summary>
		public unsafe OCRWStepVisual_RWPresentationSet(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		
		public unsafe OCRWStepVisual_RWPresentationSet(void* handle,  [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
			
		
		public unsafe OCRWStepVisual_RWPresentationSet(OCDummy dummy) 
		{
			this.NativeHandle = ((void*)((ulong)0));
		}
		
		/// <summary>
		/// Casts NativeHandle to the typed pointer with no null check. A wrapper built from OCDummy
		/// yields null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepVisual_RWPresentationSet* GetHandle()
		{
			var tmp = (global::RWStepVisual_RWPresentationSet*)this.NativeHandle;
			return tmp;
		}
		
		~OCRWStepVisual_RWPresentationSet()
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
