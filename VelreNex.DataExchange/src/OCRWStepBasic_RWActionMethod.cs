/*
 * Managed holder for a raw pointer to a native RWStepBasic_RWActionMethod, with a flag that
 * records ownership. GetHandle returns the stored pointer reinterpreted as the native type.
 * Dispose() and the destructor both call Dispose(bool), which selects OnDispose or OnFinalize;
 * each of these calls __OCCleanUp__.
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
	public partial class OCRWStepBasic_RWActionMethod
		: IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void *NativeHandle;
		protected bool _isOwner;

		/// <summary>
		/// Constructor to be called by OCRWStepBasic_RWActionMethod.
		/// </summary>
		public unsafe OCRWStepBasic_RWActionMethod(void *handle)
		{
			this.NativeHandle = (void*)handle;
			_isOwner = true;
		}
		public unsafe OCRWStepBasic_RWActionMethod(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Creates an uninitialized instance.
		/// </summary>
		public unsafe OCRWStepBasic_RWActionMethod(OCDummy dummy)
		{
			// Leaves NativeHandle zero; _isOwner is not set and stays false.
			this.NativeHandle = (void*)0;
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe global::RWStepBasic_RWActionMethod *GetHandle()
	{
		var temp = (global::RWStepBasic_RWActionMethod *)NativeHandle;
		return temp;
	}


		~OCRWStepBasic_RWActionMethod()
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
			// A true value comes only from Dispose(), and a false value comes only from the
			// destructor.
			if (disposing)
				OnDispose();
			else
				OnFinalize();
		}

		public void Dispose() 
		{
			Dispose(true);
			// Once Dispose has run, the runtime skips the destructor, so __OCCleanUp__ is not
			// reached twice through this object.
			GC.SuppressFinalize(this);
		}
	}
}

#pragma warning restore 1591
