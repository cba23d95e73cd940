/*
 * Wraps a native localizer pointer, stored as given in NativeHandle next to an ownership flag.
 * Cleanup from any entry point goes through __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex {
public partial class OCTNaming_Localizer : IDisposable
{
	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
	protected bool _isOwner;

	public unsafe OCTNaming_Localizer (void /* TNaming_Localizer* */ *handle)
	{
		// The pointer is kept without copying, and the wrapper is marked as owner.
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCTNaming_Localizer (void /* TNaming_Localizer* */ *handle, [MarshalAs (UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public unsafe OCTNaming_Localizer (OCDummy dummy)
	{
		// No native pointer is attached, and _isOwner stays at its default false.
		NativeHandle = null;
	}

	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe TNaming_Localizer* GetHandle ()
	{
		// Returns NativeHandle unchecked, or null for a dummy-built localizer.
		var __ret = (TNaming_Localizer*) NativeHandle;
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
		// The disposing argument is tested, but both branches make the same call.
		if (disposing) {
			__OCCleanUp__ ();
		} else {
			__OCCleanUp__ ();
		}
	}

	public void Dispose ()
	{
		Dispose (true);
		// Tells the runtime not to finalize this object after explicit cleanup.
		GC.SuppressFinalize (this);
	}
}
}
