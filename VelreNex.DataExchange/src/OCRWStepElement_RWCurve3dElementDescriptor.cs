/*
 * Holds an untyped pointer to a native global::RWStepElement_RWCurve3dElementDescriptor together
 * with an ownership flag, and gives it back typed through GetHandle. Every disposal route, public
 * Dispose included, ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex;

public unsafe partial class OCRWStepElement_RWCurve3dElementDescriptor : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void* NativeHandle;

	/// <summary>
	/// True after the one-argument constructor and the given value after the two-argument one. The
	/// OCDummy constructor never sets it, so it stays false there.
	/// </summary>
	protected bool _isOwner;

	public OCRWStepElement_RWCurve3dElementDescriptor(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public OCRWStepElement_RWCurve3dElementDescriptor(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	/// <summary>
	/// Leaves NativeHandle null, so GetHandle then returns null.
	/// </summary>
	public OCRWStepElement_RWCurve3dElementDescriptor(OCDummy dummy)
	{
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public global::RWStepElement_RWCurve3dElementDescriptor* GetHandle()
	{
		global::RWStepElement_RWCurve3dElementDescriptor* nativeHandle = (global::RWStepElement_RWCurve3dElementDescriptor*)NativeHandle;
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
