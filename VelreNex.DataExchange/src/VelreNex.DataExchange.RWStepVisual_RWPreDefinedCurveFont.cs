/*
 * Wraps a native RWStepVisual_RWPreDefinedCurveFont pointer with an ownership flag. Both Dispose
 * and the finalizer route cleanup through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public partial class OCRWStepVisual_RWPreDefinedCurveFont
       : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		
		
		/// <summary>
		/// The pointer is stored as given and _isOwner is set to true, so this wrapper counts as
		/// the owner.
		/// </summary>
		public unsafe OCRWStepVisual_RWPreDefinedCurveFont(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		
		public unsafe OCRWStepVisual_RWPreDefinedCurveFont(void* handle,  [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
			
		
		public unsafe OCRWStepVisual_RWPreDefinedCurveFont(OCDummy dummy) 
		{
			this.NativeHandle = ((void*)((ulong)0));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepVisual_RWPreDefinedCurveFont* GetHandle()
		{
			var tmp = (global::RWStepVisual_RWPreDefinedCurveFont*)this.NativeHandle;
			return tmp;
		}
		
		~OCRWStepVisual_RWPreDefinedCurveFont()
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
		/// Runs the cleanup and then calls GC.SuppressFinalize, so the finalizer does not call
		/// __OCCleanUp__ a second time for this object.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
    }
}
