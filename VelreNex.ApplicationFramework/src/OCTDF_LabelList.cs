/*
 * Holds a raw pointer to a native TDF_LabelList together with an ownership flag; the pointer is
 * kept exactly as given, with no copy or reference counting, and GetHandle hands it back as a
 * typed pointer. Disposal calls the same cleanup routine whatever the disposing argument, then
 * suppresses finalization.
 */
using System;

namespace VelreNex{

	public partial class OCTDF_LabelList:IDisposable
	{
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		
		public unsafe OCTDF_LabelList(void* handle)
		{
            NativeHandle = (void*)handle;
            this._isOwner = true;
        }
		
		public unsafe OCTDF_LabelList(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
		{
            NativeHandle = (void*)handle;
            this._isOwner = isOwner;
        }
		
		/// <summary>
		/// Stores a zero pointer; _isOwner has no initializer, so it stays false.
		/// </summary>
		public unsafe OCTDF_LabelList(OCDummy dummy)
		{
            NativeHandle = (void*) 0;
        }
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  unsafe TDF_LabelList* GetHandle()
		{
        global::TDF_LabelList*  __ret;
        __ret = (global::TDF_LabelList*) this.NativeHandle;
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
		// Tells the runtime not to run a finalizer for this object once it has been disposed
		// explicitly.
		GC.SuppressFinalize(this);
		}
	}



}
