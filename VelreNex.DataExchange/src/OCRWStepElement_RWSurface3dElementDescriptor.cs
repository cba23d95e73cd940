/*
 * Holds a raw global::RWStepElement_RWSurface3dElementDescriptor pointer in NativeHandle, plus an
 * _isOwner flag set by the constructors. GetHandle returns the pointer typed, and Dispose routes
 * to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex;

public unsafe partial class OCRWStepElement_RWSurface3dElementDescriptor : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void* NativeHandle;

	/// <summary>
	/// Protected, so subclasses can read or change ownership. The OCDummy constructor leaves it
	/// false.
	/// </summary>
	protected bool _isOwner;

	public OCRWStepElement_RWSurface3dElementDescriptor(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	/// <summary>
	/// The bool is marshalled as a single byte.
	/// </summary>
	public OCRWStepElement_RWSurface3dElementDescriptor(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public OCRWStepElement_RWSurface3dElementDescriptor(OCDummy dummy)
	{
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public global::RWStepElement_RWSurface3dElementDescriptor* GetHandle()
	{
		global::RWStepElement_RWSurface3dElementDescriptor* nativeHandle = (global::RWStepElement_RWSurface3dElementDescriptor*)NativeHandle;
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
	/// The order matters: finalization is suppressed only after Dispose(true) has returned
	/// normally.
	/// </summary>
	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
