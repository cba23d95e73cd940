/*
 * Holds a native pointer to a list of named shapes, stored unchanged in NativeHandle with an
 * ownership flag. Every disposal path calls __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex {
public partial class OCTNaming_ListOfNamedShape : IDisposable
{
	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
	protected bool _isOwner;

	public unsafe OCTNaming_ListOfNamedShape (void /* TNaming_ListOfNamedShape* */ *handle)
	{
		// The caller's address is stored directly; ownership is true unless the two-argument form
		// is used.
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCTNaming_ListOfNamedShape (void /* TNaming_ListOfNamedShape* */ *handle, [MarshalAs (UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public unsafe OCTNaming_ListOfNamedShape (OCDummy dummy)
	{
		// NativeHandle stays null, and _isOwner defaults to false.
		NativeHandle = null;
	}

	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe TNaming_ListOfNamedShape* GetHandle ()
	{
		// Returns the raw pointer with no null check.
		var __ret = (TNaming_ListOfNamedShape*) NativeHandle;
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
		// Both branches are the same single cleanup call.
		if (disposing) {
			__OCCleanUp__ ();
		} else {
			__OCCleanUp__ ();
		}
	}

	public void Dispose ()
	{
		Dispose (true);
		// Prevents another cleanup pass through finalization.
		GC.SuppressFinalize (this);
	}
}
}
