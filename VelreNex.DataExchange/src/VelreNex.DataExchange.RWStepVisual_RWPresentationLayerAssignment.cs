/*
 * Wraps a raw pointer to a native RWStepVisual_RWPresentationLayerAssignment along with a flag
 * saying whether this object owns it. Dispose and the finalizer both call __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public partial class OCRWStepVisual_RWPresentationLayerAssignment
       : IDisposable
    {
        /// <summary>
        /// Public but hidden from IntelliSense by EditorBrowsable(Never). It holds the pointer
        /// passed to a constructor, or null for the OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		
		
		public unsafe OCRWStepVisual_RWPresentationLayerAssignment(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		
		public unsafe OCRWStepVisual_RWPresentationLayerAssignment(void* handle,  [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
			
		
		public unsafe OCRWStepVisual_RWPresentationLayerAssignment(OCDummy dummy) 
		{
			this.NativeHandle = ((void*)((ulong)0));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepVisual_RWPresentationLayerAssignment* GetHandle()
		{
			var tmp = (global::RWStepVisual_RWPresentationLayerAssignment*)this.NativeHandle;
			return tmp;
		}
		
		/// <summary>
		/// Runs only if Dispose() was never called, because Dispose suppresses finalization.
		/// </summary>
		~OCRWStepVisual_RWPresentationLayerAssignment()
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
