/*
 * Wraps a raw pointer to a native global::RWStepElement_RWCurveElementSectionDerivedDefinitions in
 * a managed IDisposable. The constructors fill NativeHandle and _isOwner, GetHandle reinterprets
 * NativeHandle as the typed pointer, and disposal calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex;

public unsafe partial class OCRWStepElement_RWCurveElementSectionDerivedDefinitions : IDisposable
{
	/// <summary>
	/// Public and writable, so code holding the wrapper can replace the pointer directly, and
	/// GetHandle always reflects the current value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void* NativeHandle;

	protected bool _isOwner;

	public OCRWStepElement_RWCurveElementSectionDerivedDefinitions(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public OCRWStepElement_RWCurveElementSectionDerivedDefinitions(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	/// <summary>
	/// The OCDummy argument itself is never read. The result has a null NativeHandle and _isOwner
	/// left false.
	/// </summary>
	public OCRWStepElement_RWCurveElementSectionDerivedDefinitions(OCDummy dummy)
	{
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public global::RWStepElement_RWCurveElementSectionDerivedDefinitions* GetHandle()
	{
		global::RWStepElement_RWCurveElementSectionDerivedDefinitions* nativeHandle = (global::RWStepElement_RWCurveElementSectionDerivedDefinitions*)NativeHandle;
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
