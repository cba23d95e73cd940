/*
 * Stores a pointer to a native global::RWStepElement_RWElementDescriptor and an ownership flag,
 * returns the pointer typed from GetHandle, and sends both Dispose overloads to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex;

public unsafe partial class OCRWStepElement_RWElementDescriptor : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void* NativeHandle;

	protected bool _isOwner;

	public OCRWStepElement_RWElementDescriptor(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public OCRWStepElement_RWElementDescriptor(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public OCRWStepElement_RWElementDescriptor(OCDummy dummy)
	{
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public global::RWStepElement_RWElementDescriptor* GetHandle()
	{
		global::RWStepElement_RWElementDescriptor* nativeHandle = (global::RWStepElement_RWElementDescriptor*)NativeHandle;
		return nativeHandle;
	}

	/// <summary>
	/// DestroyNative, like FinalizeNative below, calls only __OCCleanUp__, the same step Dispose
	/// takes.
	/// </summary>
	private void DestroyNative()
	{
		__OCCleanUp__();
	}

	private void FinalizeNative()
	{
		__OCCleanUp__();
	}

	/// <summary>
	/// Either value of disposing reaches __OCCleanUp__ exactly once per call.
	/// </summary>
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
