/*
 * Holds a native IntTools_Compare pointer for managed code and releases it through __OCCleanUp__.
 * That release happens on explicit Dispose and in DestroyNative and FinalizeNative alike.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public partial class OCIntTools_Compare : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIntTools_Compare(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		/// <summary>
		/// Lets the caller pass false for _isOwner, marking the pointer as not owned by this
		/// wrapper.
		/// </summary>
		public unsafe OCIntTools_Compare(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		/// <summary>
		/// Yields a wrapper with a null NativeHandle; the OCDummy argument is ignored.
		/// </summary>
		public unsafe OCIntTools_Compare(OCDummy dummy)
		{
			this.NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_Compare* GetHandle()
		{
			return (IntTools_Compare*)this.NativeHandle;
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
		/// Public disposal: runs Dispose(true) and then tells the garbage collector to skip
		/// finalization.
		/// </summary>
		public unsafe void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
