/*
 * Wraps a native IntTools_CompareRange pointer in a disposable managed object. The constructors
 * set NativeHandle and _isOwner, GetHandle gives the typed pointer back, and all disposal paths
 * call __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public partial class OCIntTools_CompareRange : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIntTools_CompareRange(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		public unsafe OCIntTools_CompareRange(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		/// <summary>
		/// Produces a wrapper with no native object: NativeHandle is null and _isOwner keeps its
		/// default false.
		/// </summary>
		public unsafe OCIntTools_CompareRange(OCDummy dummy)
		{
			this.NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_CompareRange* GetHandle()
		{
			return (IntTools_CompareRange*)this.NativeHandle;
		}

		private unsafe void DestroyNative()
		{
			this.__OCCleanUp__();
		}

		private unsafe void FinalizeNative()
		{
			this.__OCCleanUp__();
		}

		/// <summary>
		/// Calls __OCCleanUp__ on both branches, so disposing=true and disposing=false behave the
		/// same.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.__OCCleanUp__();
				return;
			}
			this.__OCCleanUp__();
		}

		public unsafe void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
