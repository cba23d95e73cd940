/*
 * Keeps an unmanaged CDM_ReferenceIterator pointer for managed code and releases it through
 * IDisposable. The constructors store the pointer as given with an ownership flag, GetHandle casts
 * NativeHandle to the typed iterator pointer, and Dispose reaches __OCCleanUp__ whether disposing
 * is true or false.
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
	public partial class OCCDM_ReferenceIterator : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Set to true by the pointer-only constructor and to isOwner by the two-argument one; the
		/// OCDummy constructor leaves it false.
		/// </summary>
		protected bool _isOwner;
		public unsafe OCCDM_ReferenceIterator(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCCDM_ReferenceIterator(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		/// <summary>
		/// The dummy is not read; the wrapper starts with a zero handle.
		/// </summary>
		public unsafe OCCDM_ReferenceIterator(OCDummy dummy)
		{
			NativeHandle = (void*)0L;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe CDM_ReferenceIterator* GetHandle()
		{
			CDM_ReferenceIterator* result = (CDM_ReferenceIterator*)((ulong)this.NativeHandle);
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
			// Placed after cleanup so the finalizer does not also run for this object.
			GC.SuppressFinalize(this);
		}
	}
}
