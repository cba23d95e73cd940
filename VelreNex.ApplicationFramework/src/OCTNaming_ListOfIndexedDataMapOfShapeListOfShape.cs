/*
 * Holds a native pointer to a list of indexed data maps of shapes, stored unchanged in
 * NativeHandle with an ownership flag. Disposal through either Dispose overload, and both private
 * helpers, lead to __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex {
public partial class OCTNaming_ListOfIndexedDataMapOfShapeListOfShape : IDisposable
{
	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
	protected bool _isOwner;

	public unsafe OCTNaming_ListOfIndexedDataMapOfShapeListOfShape (void /* TNaming_ListOfIndexedDataMapOfShapeListOfShape* */ *handle)
	{
		// The given address is kept directly, with no copy, and ownership defaults to true.
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCTNaming_ListOfIndexedDataMapOfShapeListOfShape (void /* TNaming_ListOfIndexedDataMapOfShapeListOfShape* */ *handle, [MarshalAs (UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		// Ownership follows the caller's flag instead of defaulting to true.
		_isOwner = isOwner;
	}

	public unsafe OCTNaming_ListOfIndexedDataMapOfShapeListOfShape (OCDummy dummy)
	{
		// No list pointer is set, and _isOwner stays false by default.
		NativeHandle = null;
	}

	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe TNaming_ListOfIndexedDataMapOfShapeListOfShape* GetHandle ()
	{
		// Returns the stored pointer with no null check.
		var __ret = (TNaming_ListOfIndexedDataMapOfShapeListOfShape*) NativeHandle;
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
		// Both branches make the same call, so the disposing argument has no effect.
		if (disposing) {
			__OCCleanUp__ ();
		} else {
			__OCCleanUp__ ();
		}
	}

	public void Dispose ()
	{
		Dispose (true);
		// The runtime will not finalize this object once explicit cleanup has run.
		GC.SuppressFinalize (this);
	}
}
}
