/*
 * Wraps a native RWStepShape_RWLoopAndPath pointer. The three constructors differ only in the
 * ownership flag and in whether a pointer is stored at all. GetHandle exposes the pointer typed,
 * and Dispose(true) plus GC.SuppressFinalize end the wrapper's lifetime through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public unsafe partial class OCRWStepShape_RWLoopAndPath : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void* NativeHandle;
	
	protected bool _isOwner;

	public OCRWStepShape_RWLoopAndPath(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public OCRWStepShape_RWLoopAndPath(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public OCRWStepShape_RWLoopAndPath(OCDummy dummy) {
		NativeHandle = null;
	}

	/// <summary>
	/// There is no null check, so after the OCDummy constructor this returns null.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public RWStepShape_RWLoopAndPath* GetHandle()
	{
		return (RWStepShape_RWLoopAndPath*)NativeHandle;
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
		GC.SuppressFinalize(this);
	}
}
}
