/*
 * Keeps a native IntTools_CommonPrt pointer inside a managed IDisposable. The pointer and an
 * ownership flag are set at construction, and Dispose, DestroyNative and FinalizeNative all
 * release through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public partial class OCIntTools_CommonPrt : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// Stores the caller's pointer directly and marks this wrapper as its owner.
		/// </summary>
		public unsafe OCIntTools_CommonPrt(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		public unsafe OCIntTools_CommonPrt(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public unsafe OCIntTools_CommonPrt(OCDummy dummy)
		{
			this.NativeHandle = null;
		}

		/// <summary>
		/// Returns NativeHandle typed as IntTools_CommonPrt*; it is null if the object was built
		/// from OCDummy.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_CommonPrt* GetHandle()
		{
			return (IntTools_CommonPrt*)this.NativeHandle;
		}

		private unsafe void DestroyNative()
		{
			this.__OCCleanUp__();
		}

		/// <summary>
		/// Finalization-side cleanup, identical to DestroyNative: both call __OCCleanUp__.
		/// </summary>
		private unsafe void FinalizeNative()
		{
			this.__OCCleanUp__();
		}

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
