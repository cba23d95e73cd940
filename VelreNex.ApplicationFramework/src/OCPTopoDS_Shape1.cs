/*
 * Keeps a raw PTopoDS_Shape1 pointer for managed code and releases it through IDisposable. The
 * constructors store the pointer and an ownership flag, GetHandle casts NativeHandle to
 * PTopoDS_Shape1*, and both Dispose paths call __OCCleanUp__.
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
	public partial class OCPTopoDS_Shape1 : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Comes from the constructor: true for the pointer-only form, the caller's value for the
		/// two-argument form, and false for the OCDummy form.
		/// </summary>
		protected bool _isOwner;
		public unsafe OCPTopoDS_Shape1(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCPTopoDS_Shape1(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		/// <summary>
		/// The dummy is unused; NativeHandle is zero, so GetHandle yields a null pointer.
		/// </summary>
		public unsafe OCPTopoDS_Shape1(OCDummy dummy)
		{
			NativeHandle = (void*)0L;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe PTopoDS_Shape1* GetHandle()
		{
			PTopoDS_Shape1* result = (PTopoDS_Shape1*)((ulong)this.NativeHandle);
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
			// Follows Dispose(true) so the finalizer is not run again for this object.
			GC.SuppressFinalize(this);
		}
	}
}
