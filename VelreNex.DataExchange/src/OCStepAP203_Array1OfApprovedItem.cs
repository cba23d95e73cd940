/*
 * Wraps a native StepAP203_Array1OfApprovedItem pointer for managed code. It stores the pointer
 * with an ownership flag, exposes it typed through GetHandle and passes disposal to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
	public partial class OCStepAP203_Array1OfApprovedItem : IDisposable
	{
		/// <summary>
		/// The untyped pointer is hidden from editor completion by EditorBrowsable(Never) but is
		/// still public.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCStepAP203_Array1OfApprovedItem(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Caller-chosen ownership; the bool is marshalled as a single byte.
		/// </summary>
		public unsafe OCStepAP203_Array1OfApprovedItem(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCStepAP203_Array1OfApprovedItem(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe StepAP203_Array1OfApprovedItem* GetHandle()
		{
			return (StepAP203_Array1OfApprovedItem*)NativeHandle;
		}

		private void ReleaseOnDispose()
		{
			__OCCleanUp__();
		}

		private void ReleaseOnFinalize()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				__OCCleanUp__();
				return;
			}
			__OCCleanUp__();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
