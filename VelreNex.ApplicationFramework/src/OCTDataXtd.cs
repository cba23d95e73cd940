/*
 * Wraps a raw pointer to a native TDataXtd together with an ownership flag; the pointer is kept as
 * given, with no copy or reference counting, and GetHandle returns it as a typed pointer. Disposal
 * calls the same cleanup routine whatever the disposing argument, then suppresses finalization.
 */
using System;

namespace VelreNex{

	public partial class OCTDataXtd:IDisposable
	{
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		
		public unsafe OCTDataXtd(void* handle)
		{
            NativeHandle = (void*)handle;
            this._isOwner = true;
        }
		
		public unsafe OCTDataXtd(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
		{
            NativeHandle = (void*)handle;
            this._isOwner = isOwner;
        }
		
		/// <summary>
		/// Stores a zero pointer and leaves _isOwner at its default of false.
		/// </summary>
		public unsafe OCTDataXtd(OCDummy dummy)
		{
            NativeHandle = (void*) 0;
        }
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  unsafe TDataXtd* GetHandle()
		{
        global::TDataXtd*  __ret;
        __ret = (global::TDataXtd*) this.NativeHandle;
        return __ret;

    
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		if (disposing)
		__OCCleanUp__();
		else
		{
		__OCCleanUp__();
		}
		}
		public void Dispose()
		{
		Dispose(true);
		// Keeps the runtime from also running a finalizer for this object after explicit disposal.
		GC.SuppressFinalize(this);
		}
	}



}
