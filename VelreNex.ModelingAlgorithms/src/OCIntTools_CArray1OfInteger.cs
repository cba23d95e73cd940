/*
 * Gives managed code a disposable holder for a native IntTools_CArray1OfInteger pointer, with the
 * pointer in NativeHandle and an ownership flag in _isOwner. Every cleanup route ends in
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public partial class OCIntTools_CArray1OfInteger : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Set to true by the one-argument constructor and to the caller's value by the
		/// two-argument one; the OCDummy constructor leaves it false.
		/// </summary>
		protected bool _isOwner;
		public unsafe OCIntTools_CArray1OfInteger(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		public unsafe OCIntTools_CArray1OfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public unsafe OCIntTools_CArray1OfInteger(OCDummy dummy)
		{
			this.NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_CArray1OfInteger* GetHandle()
		{
			return (IntTools_CArray1OfInteger*)this.NativeHandle;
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
		/// Both values of disposing lead to the same __OCCleanUp__ call.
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

		/// <summary>
		/// Runs the disposing path and then stops the garbage collector from finalizing this
		/// object.
		/// </summary>
		public unsafe void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
