/*
 * Keeps a raw native pointer in NativeHandle with an ownership flag and frees it through
 * IDisposable; the pointer constructors store handle directly rather than copying what it points
 * at, and GetHandle returns it typed as BinMDataStd.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public partial class OCBinMDataStd : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCBinMDataStd(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}

		public unsafe OCBinMDataStd(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		/// <summary>
		/// _isOwner stays at its default false, and GetHandle returns null.
		/// </summary>
		public unsafe OCBinMDataStd(OCDummy dummy)
		{
			this.NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe BinMDataStd* GetHandle()
		{
			return (BinMDataStd*)this.NativeHandle;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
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
