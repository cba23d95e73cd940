/*
 * Wraps a native pointer to a list iterator over shape maps, keeping it as given in NativeHandle
 * along with an ownership flag. Every disposal path funnels into __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex {
public partial class OCTNaming_ListIteratorOfListOfMapOfShape : IDisposable
{
	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
	protected bool _isOwner;

	public unsafe OCTNaming_ListIteratorOfListOfMapOfShape (void /* TNaming_ListIteratorOfListOfMapOfShape* */ *handle)
	{
		// The address is stored without copying, and ownership defaults to true.
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCTNaming_ListIteratorOfListOfMapOfShape (void /* TNaming_ListIteratorOfListOfMapOfShape* */ *handle, [MarshalAs (UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public unsafe OCTNaming_ListIteratorOfListOfMapOfShape (OCDummy dummy)
	{
		// Leaves NativeHandle null; _isOwner stays false by default.
		NativeHandle = null;
	}

	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe TNaming_ListIteratorOfListOfMapOfShape* GetHandle ()
	{
		// Returns the raw pointer unchecked, null when no handle was given.
		var __ret = (TNaming_ListIteratorOfListOfMapOfShape*) NativeHandle;
		return __ret;
	}

	/// <summary>
	/// Both private helpers make the same call that Dispose(bool) makes.
	/// </summary>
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
		// The value of disposing has no effect, since both branches call __OCCleanUp__.
		if (disposing) {
			__OCCleanUp__ ();
		} else {
			__OCCleanUp__ ();
		}
	}

	public void Dispose ()
	{
		Dispose (true);
		// Stops the runtime from finalizing this object after explicit cleanup.
		GC.SuppressFinalize (this);
	}
}
}
