/*
 * Wraps a native RWStepVisual_RWPresentationStyleAssignment pointer with an ownership flag.
 * Dispose and the finalizer both call __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public partial class OCRWStepVisual_RWPresentationStyleAssignment
       : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		
		
		public unsafe OCRWStepVisual_RWPresentationStyleAssignment(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		
		/// <summary>
		/// Same as the one-argument constructor except that the caller decides ownership through
		/// isOwner.
		/// </summary>
		public unsafe OCRWStepVisual_RWPresentationStyleAssignment(void* handle,  [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
			
		
		public unsafe OCRWStepVisual_RWPresentationStyleAssignment(OCDummy dummy) 
		{
			this.NativeHandle = ((void*)((ulong)0));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepVisual_RWPresentationStyleAssignment* GetHandle()
		{
			var tmp = (global::RWStepVisual_RWPresentationStyleAssignment*)this.NativeHandle;
			return tmp;
		}
		
		~OCRWStepVisual_RWPresentationStyleAssignment()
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
		/// Runs the cleanup and then suppresses finalization, so __OCCleanUp__ is not called again
		/// by the finalizer.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
    }
}
