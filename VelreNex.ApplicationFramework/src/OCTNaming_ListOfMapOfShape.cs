/*
 * Keeps a native pointer to a list of shape maps as given in NativeHandle, along with an ownership
 * flag. All cleanup entry points call __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex {
public partial class OCTNaming_ListOfMapOfShape : IDisposable
{
	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
	protected bool _isOwner;

	public unsafe OCTNaming_ListOfMapOfShape (void /* TNaming_ListOfMapOfShape* */ *handle)
	{
		// Stores the caller's pointer without copying and marks the wrapper as owner.
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCTNaming_ListOfMapOfShape (void /* TNaming_ListOfMapOfShape* */ *handle, [MarshalAs (UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public unsafe OCTNaming_ListOfMapOfShape (OCDummy dummy)
	{
		// No list is attached, and _isOwner keeps its default false.
		NativeHandle = null;
	}

	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe TNaming_ListOfMapOfShape* GetHandle ()
	{
		// Returns NativeHandle unchecked, so it is null for a dummy-built list.
		var __ret = (TNaming_ListOfMapOfShape*) NativeHandle;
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
		// Whether or not disposal is explicit, the same cleanup call is made.
		if (disposing) {
			__OCCleanUp__ ();
		} else {
			__OCCleanUp__ ();
		}
	}

	public void Dispose ()
	{
		Dispose (true);
		// Skips finalization after Dispose(true) has cleaned up.
		GC.SuppressFinalize (this);
	}
}
}
