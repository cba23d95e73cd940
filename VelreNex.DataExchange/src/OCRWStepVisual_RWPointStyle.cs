/*
 * Wraps a raw native RWStepVisual_RWPointStyle pointer with an ownership flag. The pointer is set
 * at construction and read back typed through GetHandle, and each teardown route calls
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using VelreNex;


namespace VelreNex
{
public partial class OCRWStepVisual_RWPointStyle : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;

	protected bool _isOwner;

	public unsafe OCRWStepVisual_RWPointStyle(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCRWStepVisual_RWPointStyle(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	/// <summary>
	/// Yields a wrapper whose NativeHandle is zero and whose _isOwner is false by default.
	/// </summary>
	public unsafe OCRWStepVisual_RWPointStyle(OCDummy dummy)
	{
		NativeHandle = (void*)0L;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe RWStepVisual_RWPointStyle* GetHandle()
	{
		return (RWStepVisual_RWPointStyle*)NativeHandle;
	}

	private unsafe void OnDestroy()
	{
		__OCCleanUp__();
	}

	private unsafe void OnFinalize()
	{
		__OCCleanUp__();
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			__OCCleanUp__();
		}
		else
		{
			__OCCleanUp__();
		}
	}

	public void Dispose()
	{
		// If Dispose(true) throws, GC.SuppressFinalize is not reached and finalization can still
		// occur.
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}
