/*
 * Holds a raw pointer to a native RWStepVisual_RWPreDefinedColour and a flag saying whether this
 * wrapper owns it. Cleanup goes through __OCCleanUp__, either when Dispose is called or later from
 * the finalizer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public partial class OCRWStepVisual_RWPreDefinedColour
       : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		
		
		public unsafe OCRWStepVisual_RWPreDefinedColour(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		
		/// <summary>
		/// Works like the one-argument constructor, except that ownership comes from isOwner
		/// instead of always being true.
		/// </summary>
		public unsafe OCRWStepVisual_RWPreDefinedColour(void* handle,  [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
			
		
		/// <summary>
		/// Sets NativeHandle to null and never assigns _isOwner, so it keeps its default of false
		/// and GetHandle returns null.
		/// </summary>
		public unsafe OCRWStepVisual_RWPreDefinedColour(OCDummy dummy) 
		{
			this.NativeHandle = ((void*)((ulong)0));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepVisual_RWPreDefinedColour* GetHandle()
		{
			var tmp = (global::RWStepVisual_RWPreDefinedColour*)this.NativeHandle;
			return tmp;
		}
		
		~OCRWStepVisual_RWPreDefinedColour()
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
