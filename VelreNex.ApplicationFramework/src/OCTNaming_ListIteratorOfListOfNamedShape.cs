/*
 * Wraps a native pointer to an iterator over a list of named shapes. The pointer is stored
 * unchanged in NativeHandle with an ownership flag, and cleanup from any entry point calls
 * __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex {
public partial class OCTNaming_ListIteratorOfListOfNamedShape : IDisposable
{
	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
	protected bool _isOwner;

	public unsafe OCTNaming_ListIteratorOfListOfNamedShape (void /* TNaming_ListIteratorOfListOfNamedShape* */ *handle)
	{
		// The caller's pointer is kept as is; the one-argument form marks the wrapper as owner.
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCTNaming_ListIteratorOfListOfNamedShape (void /* TNaming_ListIteratorOfListOfNamedShape* */ *handle, [MarshalAs (UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public unsafe OCTNaming_ListIteratorOfListOfNamedShape (OCDummy dummy)
	{
		// No native pointer is attached, and _isOwner keeps its default false.
		NativeHandle = null;
	}

	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe TNaming_ListIteratorOfListOfNamedShape* GetHandle ()
	{
		// Returns NativeHandle cast without a null check.
		var __ret = (TNaming_ListIteratorOfListOfNamedShape*) NativeHandle;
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
		// Explicit and non-explicit disposal both make the same single cleanup call.
		if (disposing) {
			__OCCleanUp__ ();
		} else {
			__OCCleanUp__ ();
		}
	}

	public void Dispose ()
	{
		Dispose (true);
		// After cleanup, the runtime is told not to finalize this instance.
		GC.SuppressFinalize (this);
	}
}
}
