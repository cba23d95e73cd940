/*
 * Disposable managed shell around a raw pointer to a native RWStepAP214_RWRepItemGroup. The
 * constructors only record the pointer and whether this object owns it, and GetHandle casts the
 * stored void pointer back to its native type. Dispose() and the destructor both funnel through
 * Dispose(bool), whose two branches each call __OCCleanUp__.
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
	public partial class OCRWStepAP214_RWRepItemGroup
		: IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void *NativeHandle;
		protected bool _isOwner;

		/// <summary>
		/// Constructor to be called by OCRWStepAP214_RWRepItemGroup.
		/// </summary>
		public unsafe OCRWStepAP214_RWRepItemGroup(void *handle)
		{
			this.NativeHandle = (void*)handle;
			_isOwner = true;
		}
		public unsafe OCRWStepAP214_RWRepItemGroup(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Creates an uninitialized instance.
		/// </summary>
		public unsafe OCRWStepAP214_RWRepItemGroup(OCDummy dummy)
		{
			// The dummy constructor sets no ownership, so _isOwner stays false, and GetHandle
			// returns null until NativeHandle is assigned.
			this.NativeHandle = (void*)0;
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe global::RWStepAP214_RWRepItemGroup *GetHandle()
	{
		var temp = (global::RWStepAP214_RWRepItemGroup *)NativeHandle;
		return temp;
	}


		~OCRWStepAP214_RWRepItemGroup()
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
			// Without this call the destructor would run Dispose(false) later and call
			// __OCCleanUp__ again.
			GC.SuppressFinalize(this);
		}
	}
}

#pragma warning restore 1591
