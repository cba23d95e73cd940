/*
 * Holds a raw pointer to a native CDM_ListIteratorOfListOfDocument and ties its release to
 * IDisposable. The constructors only store the pointer and an ownership flag, GetHandle casts
 * NativeHandle back to the typed pointer, and every release path calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;

using VelreNex;


namespace VelreNex
{
	public partial class OCCDM_ListIteratorOfListOfDocument : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Set by the constructors: true for the pointer-only form, the caller's value for the
		/// two-argument form, and left at the default false by the OCDummy form.
		/// </summary>
		protected bool _isOwner;
		public unsafe OCCDM_ListIteratorOfListOfDocument(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCCDM_ListIteratorOfListOfDocument(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		/// <summary>
		/// The OCDummy argument is never read; NativeHandle starts at zero, so GetHandle returns a
		/// null pointer until a handle is assigned.
		/// </summary>
		public unsafe OCCDM_ListIteratorOfListOfDocument(OCDummy dummy)
		{
			NativeHandle = (void*)0L;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe CDM_ListIteratorOfListOfDocument* GetHandle()
		{
			CDM_ListIteratorOfListOfDocument* result = (CDM_ListIteratorOfListOfDocument*)((ulong)this.NativeHandle);
			return result;
		}
		private void OnDestroy()
		{
			this.__OCCleanUp__();
		}
		private void OnFinalize()
		{
			this.__OCCleanUp__();
		}
		[HandleProcessCorruptedStateExceptions]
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
			this.Dispose(disposing: true);
			// Comes after Dispose(true), so the finalizer is not also scheduled for an object that
			// has already been cleaned up.
			GC.SuppressFinalize(this);
		}
	}
}
