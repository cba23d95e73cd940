/*
 * Holds a raw native identifier pointer exactly as given, together with an ownership flag.
 * Explicit disposal and both private cleanup helpers all route to __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex {
public partial class OCTNaming_Identifier : IDisposable
{
	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
	protected bool _isOwner;

	public unsafe OCTNaming_Identifier (void /* TNaming_Identifier* */ *handle)
	{
		// The pointer is stored without copying, and ownership defaults to true.
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCTNaming_Identifier (void /* TNaming_Identifier* */ *handle, [MarshalAs (UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public unsafe OCTNaming_Identifier (OCDummy dummy)
	{
		// _isOwner is not assigned here, so it keeps its default of false.
		NativeHandle = null;
	}

	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe TNaming_Identifier* GetHandle ()
	{
		// No null check; returns whatever pointer was stored.
		var __ret = (TNaming_Identifier*) NativeHandle;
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
		// Both branches make the same call, so the disposing flag does not change behavior.
		if (disposing) {
			__OCCleanUp__ ();
		} else {
			__OCCleanUp__ ();
		}
	}

	public void Dispose ()
	{
		Dispose (true);
		// After explicit cleanup, the runtime is told not to finalize this object.
		GC.SuppressFinalize (this);
	}
}
}
