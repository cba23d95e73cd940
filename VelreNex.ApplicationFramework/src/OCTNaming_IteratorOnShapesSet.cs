/*
 * Holds a native shapes-set iterator pointer unchanged in NativeHandle, with an ownership flag set
 * by the constructors. Dispose, CleanUpOnDispose and CleanUpOnFinalize all end in __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex {
public partial class OCTNaming_IteratorOnShapesSet : IDisposable
{
	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
	protected bool _isOwner;

	public unsafe OCTNaming_IteratorOnShapesSet (void /* TNaming_IteratorOnShapesSet* */ *handle)
	{
		// The caller's pointer is kept directly, and the wrapper counts as owner unless the
		// two-argument form says otherwise.
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCTNaming_IteratorOnShapesSet (void /* TNaming_IteratorOnShapesSet* */ *handle, [MarshalAs (UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public unsafe OCTNaming_IteratorOnShapesSet (OCDummy dummy)
	{
		// No pointer is set, and _isOwner keeps its default false.
		NativeHandle = null;
	}

	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe TNaming_IteratorOnShapesSet* GetHandle ()
	{
		// Returns NativeHandle with no null check.
		var __ret = (TNaming_IteratorOnShapesSet*) NativeHandle;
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
		// Both paths make the same cleanup call whether or not disposal is explicit.
		if (disposing) {
			__OCCleanUp__ ();
		} else {
			__OCCleanUp__ ();
		}
	}

	public void Dispose ()
	{
		Dispose (true);
		// Prevents a later finalizer run for an object that has already been cleaned up.
		GC.SuppressFinalize (this);
	}
}
}
