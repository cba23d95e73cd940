/*
 * Wraps a native RWStepShape_RWMeasureQualification pointer, kept as void* in the public
 * NativeHandle field, with _isOwner saying whether the wrapper owns it. GetHandle reinterprets the
 * field as the native type, and Dispose runs __OCCleanUp__ and suppresses finalization.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public unsafe partial class OCRWStepShape_RWMeasureQualification : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void* NativeHandle;
	
	protected bool _isOwner;

	public OCRWStepShape_RWMeasureQualification(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public OCRWStepShape_RWMeasureQualification(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	/// <summary>
	/// Ignores its argument and leaves the wrapper holding a null pointer.
	/// </summary>
	public OCRWStepShape_RWMeasureQualification(OCDummy dummy) {
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public RWStepShape_RWMeasureQualification* GetHandle()
	{
		return (RWStepShape_RWMeasureQualification*)NativeHandle;
	}
		
	private void OnDispose()
	{
		(this).__OCCleanUp__();
	}
	private void OnFinalize()
	{
		(this).__OCCleanUp__();
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
	{
		// Either value of A_0 triggers the same cleanup.
		if (A_0)
		{
			(this).__OCCleanUp__();
		}
		else
		{
			(this).__OCCleanUp__();
		}
	}
	public void Dispose()
	{
		(this).Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}
