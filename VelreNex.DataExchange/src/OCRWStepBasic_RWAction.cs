/*
 * Keeps a raw pointer to a native RWStepBasic_RWAction along with an ownership flag. GetHandle
 * returns the stored pointer cast back to its native type. Disposal goes through Dispose(bool):
 * explicit Dispose passes true and the finalizer passes false, and both paths end in
 * __OCCleanUp__.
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
	public partial class OCRWStepBasic_RWAction
		: IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void *NativeHandle;
		protected bool _isOwner;

		/// <summary>
		/// Constructor to be called by OCRWStepBasic_RWAction.
		/// </summary>
		public unsafe OCRWStepBasic_RWAction(void *handle)
		{
			this.NativeHandle = (void*)handle;
			_isOwner = true;
		}
		public unsafe OCRWStepBasic_RWAction(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Creates an uninitialized instance.
		/// </summary>
		public unsafe OCRWStepBasic_RWAction(OCDummy dummy)
		{
			// NativeHandle is zero here and _isOwner keeps its default of false.
			this.NativeHandle = (void*)0;
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe global::RWStepBasic_RWAction *GetHandle()
	{
		var temp = (global::RWStepBasic_RWAction *)NativeHandle;
		return temp;
	}


		~OCRWStepBasic_RWAction()
		{
			// Passing false routes to OnFinalize, which calls the same __OCCleanUp__ as OnDispose,
			// so cleanup does not depend on how the object ends.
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
			// This tells the runtime not to run the destructor, so the cleanup above is not
			// repeated.
			GC.SuppressFinalize(this);
		}
	}
}

#pragma warning restore 1591
