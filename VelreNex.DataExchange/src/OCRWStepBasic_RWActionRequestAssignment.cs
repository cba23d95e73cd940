/*
 * Wraps a raw pointer to a native RWStepBasic_RWActionRequestAssignment in a disposable object.
 * The pointer is stored exactly as given, and GetHandle hands it back typed, so a null pointer
 * given to a constructor comes back as null. Explicit disposal and finalization take separate
 * branches of Dispose(bool), and both end in __OCCleanUp__.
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
	public partial class OCRWStepBasic_RWActionRequestAssignment
		: IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void *NativeHandle;
		protected bool _isOwner;

		/// <summary>
		/// Constructor to be called by OCRWStepBasic_RWActionRequestAssignment.
		/// </summary>
		public unsafe OCRWStepBasic_RWActionRequestAssignment(void *handle)
		{
			this.NativeHandle = (void*)handle;
			// The single-argument constructor always marks this object as owner.
			_isOwner = true;
		}
		public unsafe OCRWStepBasic_RWActionRequestAssignment(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Creates an uninitialized instance.
		/// </summary>
		public unsafe OCRWStepBasic_RWActionRequestAssignment(OCDummy dummy)
		{
			// _isOwner is not assigned in this constructor, so the instance holds a zero pointer
			// and false ownership.
			this.NativeHandle = (void*)0;
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe global::RWStepBasic_RWActionRequestAssignment *GetHandle()
	{
		var temp = (global::RWStepBasic_RWActionRequestAssignment *)NativeHandle;
		return temp;
	}


		~OCRWStepBasic_RWActionRequestAssignment()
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
			// Suppressing finalization keeps the destructor from repeating the cleanup after an
			// explicit Dispose.
			GC.SuppressFinalize(this);
		}
	}
}

#pragma warning restore 1591
