/*
 * Stores a raw BinObjMgt_Persistent pointer in NativeHandle with an ownership flag and releases it
 * via IDisposable. No copy is made: the constructors assign handle as given, and Dispose() runs
 * Dispose(true) then GC.SuppressFinalize.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public partial class OCBinObjMgt_Persistent : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCBinObjMgt_Persistent(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}

		public unsafe OCBinObjMgt_Persistent(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public unsafe OCBinObjMgt_Persistent(OCDummy dummy)
		{
			this.NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe BinObjMgt_Persistent* GetHandle()
		{
			return (BinObjMgt_Persistent*)this.NativeHandle;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Either branch calls __OCCleanUp__, so the result is the same for disposing true or
			// false.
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
