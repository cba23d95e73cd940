/*
 * Wraps a native IntTools_ListOfCurveRangeSample pointer for managed code. NativeHandle holds the
 * pointer and _isOwner the ownership choice, and Dispose, DestroyNative and FinalizeNative all end
 * in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public partial class OCIntTools_ListOfCurveRangeSample : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIntTools_ListOfCurveRangeSample(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		/// <summary>
		/// Same as the one-argument constructor except that _isOwner comes from the caller.
		/// </summary>
		public unsafe OCIntTools_ListOfCurveRangeSample(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		/// <summary>
		/// The OCDummy argument is ignored; NativeHandle is null and _isOwner stays false.
		/// </summary>
		public unsafe OCIntTools_ListOfCurveRangeSample(OCDummy dummy)
		{
			this.NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_ListOfCurveRangeSample* GetHandle()
		{
			return (IntTools_ListOfCurveRangeSample*)this.NativeHandle;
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
		/// Calls Dispose(true), then GC.SuppressFinalize so no finalizer runs for this object
		/// later.
		/// </summary>
		public unsafe void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
