/*
 * Gives managed code a disposable holder for a pointer to a native
 * global::RWStepElement_RWElementMaterial. Construct it from the pointer, read it back typed
 * through GetHandle, and call Dispose to run __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex;

public unsafe partial class OCRWStepElement_RWElementMaterial : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void* NativeHandle;

	protected bool _isOwner;

	/// <summary>
	/// Assumes ownership by default. Use the two-argument constructor when the wrapper should not
	/// be marked as owning the pointer.
	/// </summary>
	public OCRWStepElement_RWElementMaterial(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public OCRWStepElement_RWElementMaterial(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public OCRWStepElement_RWElementMaterial(OCDummy dummy)
	{
		NativeHandle = null;
	}

	/// <summary>
	/// Returns NativeHandle unchanged, including null.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public global::RWStepElement_RWElementMaterial* GetHandle()
	{
		global::RWStepElement_RWElementMaterial* nativeHandle = (global::RWStepElement_RWElementMaterial*)NativeHandle;
		return nativeHandle;
	}

	private void DestroyNative()
	{
		__OCCleanUp__();
	}

	private void FinalizeNative()
	{
		__OCCleanUp__();
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			__OCCleanUp__();
			return;
		}
		__OCCleanUp__();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
