/*
 * Keeps a native iterator pointer as given in NativeHandle, plus an ownership flag. Every cleanup
 * path here ends in __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex {
public partial class OCTNaming_Iterator : IDisposable
{
	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
	protected bool _isOwner;

	public unsafe OCTNaming_Iterator (void /* TNaming_Iterator* */ *handle)
	{
		// The pointer is stored as is; no copy of the native object is made.
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCTNaming_Iterator (void /* TNaming_Iterator* */ *handle, [MarshalAs (UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public unsafe OCTNaming_Iterator (OCDummy dummy)
	{
		// The dummy form sets no handle, and _isOwner stays at its default false.
		NativeHandle = null;
	}

	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe TNaming_Iterator* GetHandle ()
	{
		// Returns the stored pointer unchecked, or null for a dummy-built iterator.
		var __ret = (TNaming_Iterator*) NativeHandle;
		return __ret;
	}

	private void CleanUpOnDispose()
	{
		__OCCleanUp__ ();
	}
	private void CleanUpOnFinalize()
	{
		__OCCleanUp__ ();
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing)
	{
		// The disposing flag is tested, but both branches call __OCCleanUp__.
		if (disposing) {
			__OCCleanUp__ ();
		} else {
			__OCCleanUp__ ();
		}
	}

	public void Dispose ()
	{
		Dispose (true);
		// Called after Dispose(true) so the runtime skips finalization of an object already
		// cleaned up.
		GC.SuppressFinalize (this);
	}
}
}
