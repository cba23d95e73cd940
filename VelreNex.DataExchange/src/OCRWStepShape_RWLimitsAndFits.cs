/*
 * Keeps an untyped native pointer to an RWStepShape_RWLimitsAndFits object plus a flag recording
 * whether this wrapper owns it. GetHandle only reinterprets the stored pointer, and Dispose runs
 * __OCCleanUp__ and then tells the runtime to skip finalization.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public unsafe partial class OCRWStepShape_RWLimitsAndFits : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void* NativeHandle;
	
	protected bool _isOwner;

	public OCRWStepShape_RWLimitsAndFits(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public OCRWStepShape_RWLimitsAndFits(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	/// <summary>
	/// Builds an empty wrapper: NativeHandle is null and _isOwner keeps its default false.
	/// </summary>
	public OCRWStepShape_RWLimitsAndFits(OCDummy dummy) {
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public RWStepShape_RWLimitsAndFits* GetHandle()
	{
		return (RWStepShape_RWLimitsAndFits*)NativeHandle;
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
		// Runs after cleanup so the garbage collector does not also finalize this object.
		GC.SuppressFinalize(this);
	}
}
}
