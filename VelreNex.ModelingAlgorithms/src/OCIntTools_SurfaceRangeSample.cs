/*
 * Gives managed code a disposable wrapper around a native IntTools_SurfaceRangeSample pointer.
 * Unlike the curve sample wrapper, it has no base class and holds NativeHandle and _isOwner
 * itself, releasing through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public partial class OCIntTools_SurfaceRangeSample : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// True after the one-argument constructor, the caller's value after the two-argument one,
		/// and false after the OCDummy one.
		/// </summary>
		protected bool _isOwner;
		public unsafe OCIntTools_SurfaceRangeSample(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		public unsafe OCIntTools_SurfaceRangeSample(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public unsafe OCIntTools_SurfaceRangeSample(OCDummy dummy)
		{
			this.NativeHandle = null;
		}

		/// <summary>
		/// Casts NativeHandle to IntTools_SurfaceRangeSample*; it may be null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_SurfaceRangeSample* GetHandle()
		{
			return (IntTools_SurfaceRangeSample*)this.NativeHandle;
		}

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
		/// Runs the disposing cleanup and then suppresses finalization for this object.
		/// </summary>
		public unsafe void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
