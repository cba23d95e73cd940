/*
 * Holds a native IntTools_FClass2d pointer in a disposable managed object. The pointer and
 * ownership flag are fixed at construction, and every dispose path calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public partial class OCIntTools_FClass2d : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// Takes the pointer without copying and sets _isOwner to true.
		/// </summary>
		public unsafe OCIntTools_FClass2d(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		public unsafe OCIntTools_FClass2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public unsafe OCIntTools_FClass2d(OCDummy dummy)
		{
			this.NativeHandle = null;
		}

		/// <summary>
		/// Returns the stored pointer typed as IntTools_FClass2d*; it is null for a wrapper made
		/// from OCDummy.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_FClass2d* GetHandle()
		{
			return (IntTools_FClass2d*)this.NativeHandle;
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
		/// The disposing flag does not change behaviour: both branches run __OCCleanUp__.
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
