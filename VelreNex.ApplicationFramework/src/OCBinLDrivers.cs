/*
 * Holds a raw native pointer in NativeHandle with an ownership flag and releases it through
 * IDisposable. The constructors store the given pointer as is, with no copy, and Dispose() runs
 * Dispose(true) before suppressing finalization.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public partial class OCBinLDrivers : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCBinLDrivers(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}

		public unsafe OCBinLDrivers(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		/// <summary>
		/// _isOwner is not set here, so it keeps the bool default of false.
		/// </summary>
		public unsafe OCBinLDrivers(OCDummy dummy)
		{
			this.NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe BinLDrivers* GetHandle()
		{
			return (BinLDrivers*)this.NativeHandle;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches call __OCCleanUp__, so the disposing flag does not change what is
			// cleaned up.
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
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
