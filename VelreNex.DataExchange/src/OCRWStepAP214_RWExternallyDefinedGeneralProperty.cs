/*
 * Holds a raw pointer to a native RWStepAP214_RWExternallyDefinedGeneralProperty together with an
 * ownership flag. The pointer passes through unchanged from constructor to GetHandle, with no null
 * check or copy. Cleanup has one entry point: disposing passes true and finalizing passes false
 * into Dispose(bool), and both branches end in __OCCleanUp__.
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
	public partial class OCRWStepAP214_RWExternallyDefinedGeneralProperty
		: IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void *NativeHandle;
		protected bool _isOwner;

		/// <summary>
		/// Constructor to be called by OCRWStepAP214_RWExternallyDefinedGeneralProperty.
		/// </summary>
		public unsafe OCRWStepAP214_RWExternallyDefinedGeneralProperty(void *handle)
		{
			this.NativeHandle = (void*)handle;
			// The one-argument constructor always sets _isOwner to true; only the two-argument
			// form can record false.
			_isOwner = true;
		}
		public unsafe OCRWStepAP214_RWExternallyDefinedGeneralProperty(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Creates an uninitialized instance.
		/// </summary>
		public unsafe OCRWStepAP214_RWExternallyDefinedGeneralProperty(OCDummy dummy)
		{
			// This leaves an empty wrapper whose NativeHandle is zero and whose _isOwner is left
			// at false.
			this.NativeHandle = (void*)0;
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe global::RWStepAP214_RWExternallyDefinedGeneralProperty *GetHandle()
	{
		var temp = (global::RWStepAP214_RWExternallyDefinedGeneralProperty *)NativeHandle;
		return temp;
	}


		~OCRWStepAP214_RWExternallyDefinedGeneralProperty()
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
			// Suppressing finalization here keeps the destructor from running Dispose(false) after
			// Dispose(true) has already called __OCCleanUp__.
			GC.SuppressFinalize(this);
		}
	}
}

#pragma warning restore 1591
