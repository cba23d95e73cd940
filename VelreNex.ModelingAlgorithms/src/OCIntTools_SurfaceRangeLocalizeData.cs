/*
 * Keeps a native IntTools_SurfaceRangeLocalizeData pointer inside a managed IDisposable. The
 * constructors store the pointer and an ownership flag, GetHandle returns it typed, and all
 * cleanup routes through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public partial class OCIntTools_SurfaceRangeLocalizeData : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIntTools_SurfaceRangeLocalizeData(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		/// <summary>
		/// Stores the caller's pointer unchanged, with _isOwner taken from the argument.
		/// </summary>
		public unsafe OCIntTools_SurfaceRangeLocalizeData(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public unsafe OCIntTools_SurfaceRangeLocalizeData(OCDummy dummy)
		{
			this.NativeHandle = null;
		}

		/// <summary>
		/// Returns NativeHandle as IntTools_SurfaceRangeLocalizeData*; it is null if built from
		/// OCDummy.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_SurfaceRangeLocalizeData* GetHandle()
		{
			return (IntTools_SurfaceRangeLocalizeData*)this.NativeHandle;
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
		/// Takes the same path for disposing=true and disposing=false: both call __OCCleanUp__.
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
