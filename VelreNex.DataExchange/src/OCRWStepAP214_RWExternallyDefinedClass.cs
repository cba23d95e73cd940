/*
 * Wraps a raw pointer to a native RWStepAP214_RWExternallyDefinedClass in a disposable managed
 * object. A constructor stores the pointer and an ownership flag, and GetHandle returns the same
 * pointer typed. Dispose() and the finalizer both go through Dispose(bool) to __OCCleanUp__, so
 * explicit disposal and garbage collection reach the same cleanup.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Security;

#pragma warning disable 1591

namespace VelreNex
{
	public partial class OCRWStepAP214_RWExternallyDefinedClass
		: IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void *NativeHandle;
		protected bool _isOwner;

		/// <summary>
		/// Constructor to be called by OCRWStepAP214_RWExternallyDefinedClass.
		/// </summary>
		public unsafe OCRWStepAP214_RWExternallyDefinedClass(void *handle)
		{
			this.NativeHandle = (void*)handle;
			_isOwner = true;
		}
		public unsafe OCRWStepAP214_RWExternallyDefinedClass(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Creates an uninitialized instance.
		/// </summary>
		public unsafe OCRWStepAP214_RWExternallyDefinedClass(OCDummy dummy)
		{
			// _isOwner is not assigned here, so it keeps the bool default of false, and GetHandle
			// on this instance returns a null pointer.
			this.NativeHandle = (void*)0;
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe global::RWStepAP214_RWExternallyDefinedClass *GetHandle()
	{
		var temp = (global::RWStepAP214_RWExternallyDefinedClass *)NativeHandle;
		return temp;
	}


		~OCRWStepAP214_RWExternallyDefinedClass()
		{
			Dispose(false);
        }

		private void OnDispose()
		{
			__OCCleanUp__();
		}

		private void OnFinalize()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
				OnDispose();
			else
				OnFinalize();
		}

		public void Dispose() 
		{
			Dispose(true);
			// After an explicit Dispose the finalizer is suppressed, so __OCCleanUp__ is not
			// reached a second time through the destructor.
			GC.SuppressFinalize(this);
		}
	}
}

#pragma warning restore 1591
