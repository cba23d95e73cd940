/*
 * Wraps a native pointer to a list iterator over indexed data maps of shapes, storing it uncopied
 * in NativeHandle alongside _isOwner. Cleanup always goes through __OCCleanUp__, whichever entry
 * point is used.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex {
public partial class OCTNaming_ListIteratorOfListOfIndexedDataMapOfShapeListOfShape : IDisposable
{
	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
	protected bool _isOwner;

	public unsafe OCTNaming_ListIteratorOfListOfIndexedDataMapOfShapeListOfShape (void /* TNaming_ListIteratorOfListOfIndexedDataMapOfShapeListOfShape* */ *handle)
	{
		// The given pointer becomes NativeHandle directly, so the native object and the wrapper
		// share the same address.
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCTNaming_ListIteratorOfListOfIndexedDataMapOfShapeListOfShape (void /* TNaming_ListIteratorOfListOfIndexedDataMapOfShapeListOfShape* */ *handle, [MarshalAs (UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		// With isOwner false, the wrapper is marked as not owning the pointer it holds.
		_isOwner = isOwner;
	}

	public unsafe OCTNaming_ListIteratorOfListOfIndexedDataMapOfShapeListOfShape (OCDummy dummy)
	{
		// Neither field is set from input: NativeHandle is null and _isOwner defaults to false.
		NativeHandle = null;
	}

	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe TNaming_ListIteratorOfListOfIndexedDataMapOfShapeListOfShape* GetHandle ()
	{
		// The cast is unchecked; a dummy-built wrapper yields null.
		var __ret = (TNaming_ListIteratorOfListOfIndexedDataMapOfShapeListOfShape*) NativeHandle;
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
		// Both branches are identical, so finalizer-style and explicit disposal clean up the same
		// way.
		if (disposing) {
			__OCCleanUp__ ();
		} else {
			__OCCleanUp__ ();
		}
	}

	public void Dispose ()
	{
		Dispose (true);
		// Skips finalization once explicit cleanup has run.
		GC.SuppressFinalize (this);
	}
}
}
