/*
 * Keeps a pointer to a native global::RWStepElement_RWCurveElementSectionDefinition as
 * NativeHandle, with _isOwner recording whether the instance was told it owns it. GetHandle
 * returns the pointer typed, and Dispose hands off to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex;

public unsafe partial class OCRWStepElement_RWCurveElementSectionDefinition : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void* NativeHandle;

	protected bool _isOwner;

	public OCRWStepElement_RWCurveElementSectionDefinition(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	/// <summary>
	/// isOwner is stored exactly as given and is marked for one-byte marshalling.
	/// </summary>
	public OCRWStepElement_RWCurveElementSectionDefinition(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public OCRWStepElement_RWCurveElementSectionDefinition(OCDummy dummy)
	{
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public global::RWStepElement_RWCurveElementSectionDefinition* GetHandle()
	{
		global::RWStepElement_RWCurveElementSectionDefinition* nativeHandle = (global::RWStepElement_RWCurveElementSectionDefinition*)NativeHandle;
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

	/// <summary>
	/// Cleans up first and only then calls GC.SuppressFinalize, so an exception thrown during
	/// cleanup leaves finalization enabled.
	/// </summary>
	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
