/*
 * Gives managed code a disposable wrapper around a native IntTools_CurveRangeLocalizeData pointer.
 * The pointer is stored as given in NativeHandle, ownership is recorded in _isOwner, and cleanup
 * always ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public partial class OCIntTools_CurveRangeLocalizeData : IDisposable
	{
		/// <summary>
		/// Untyped native pointer; GetHandle casts it to IntTools_CurveRangeLocalizeData*. It is
		/// null after the OCDummy constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIntTools_CurveRangeLocalizeData(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		public unsafe OCIntTools_CurveRangeLocalizeData(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public unsafe OCIntTools_CurveRangeLocalizeData(OCDummy dummy)
		{
			this.NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_CurveRangeLocalizeData* GetHandle()
		{
			return (IntTools_CurveRangeLocalizeData*)this.NativeHandle;
		}

		/// <summary>
		/// DestroyNative and FinalizeNative both reduce to __OCCleanUp__.
		/// </summary>
		private unsafe void DestroyNative()
		{
			this.__OCCleanUp__();
		}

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

		/// <summary>
		/// Disposes with disposing=true and then suppresses finalization, so the cleanup is not run
		/// again by the finalizer queue.
		/// </summary>
		public unsafe void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
