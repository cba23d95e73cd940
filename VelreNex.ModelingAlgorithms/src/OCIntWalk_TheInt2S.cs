/*
 * Keeps a native IntWalk_TheInt2S pointer without copying it and releases it through __OCCleanUp__
 * on disposal. The single-argument constructor marks the wrapper as owner, the two-argument one
 * takes ownership from the caller, and the OCDummy constructor stores null and leaves _isOwner
 * false.
 */
#region

using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

#endregion

namespace VelreNex
{
	public partial class OCIntWalk_TheInt2S : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCIntWalk_TheInt2S(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCIntWalk_TheInt2S(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCIntWalk_TheInt2S(OCDummy dummy)
		{
			NativeHandle = (void*) 0L;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntWalk_TheInt2S* GetHandle()
		{
			return (IntWalk_TheInt2S*) NativeHandle;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			__OCCleanUp__();
		}

		public void Dispose()
		{
			// Calls Dispose(true) first, then tells the GC not to finalize this object again.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
