/*
 * Keeps a raw native Law pointer as given and releases it through __OCCleanUp__ when disposed. The
 * OCDummy constructor leaves the pointer null and _isOwner false, so GetHandle then returns null.
 */
#region

using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

#endregion

namespace VelreNex
{
	public partial class OCLaw : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCLaw(void* handle)
		{
			NativeHandle = handle;
			// This constructor always claims ownership; use the two-argument form to wrap a
			// pointer the wrapper should not own.
			_isOwner = true;
		}

		public unsafe OCLaw(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCLaw(OCDummy dummy)
		{
			NativeHandle = (void*) 0L;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Law* GetHandle()
		{
			return (Law*) NativeHandle;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			__OCCleanUp__();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
