/*
 * Wraps a raw pointer to a native RWStepBasic_RWActionAssignment. The constructors record the
 * pointer and whether this object owns it, and GetHandle casts the stored pointer back to its
 * native type without checking it. An explicit Dispose and the finalizer both reach __OCCleanUp__
 * through Dispose(bool), and the explicit path also suppresses finalization.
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
	public partial class OCRWStepBasic_RWActionAssignment
		: IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void *NativeHandle;
		protected bool _isOwner;

		/// <summary>
		/// Constructor to be called by OCRWStepBasic_RWActionAssignment.
		/// </summary>
		public unsafe OCRWStepBasic_RWActionAssignment(void *handle)
		{
			this.NativeHandle = (void*)handle;
			// With this constructor _isOwner is always true; call the isOwner overload to store
			// false.
			_isOwner = true;
		}
		public unsafe OCRWStepBasic_RWActionAssignment(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Creates an uninitialized instance.
		/// </summary>
		public unsafe OCRWStepBasic_RWActionAssignment(OCDummy dummy)
		{
			// Gives an empty wrapper: a zero NativeHandle, and _isOwner left at its default of
			// false.
			this.NativeHandle = (void*)0;
		}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe global::RWStepBasic_RWActionAssignment *GetHandle()
	{
		var temp = (global::RWStepBasic_RWActionAssignment *)NativeHandle;
		return temp;
	}


		~OCRWStepBasic_RWActionAssignment()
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
			// Suppressing finalization keeps Dispose(false) from running after Dispose(true) has
			// already called __OCCleanUp__.
			GC.SuppressFinalize(this);
		}
	}
}

#pragma warning restore 1591
