/*
 * Keeps a native RWStepVisual_RWPlanarBox pointer and an ownership flag for managed code.
 * Constructors set both, GetHandle returns the typed pointer, and disposal in any form calls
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
public partial class OCRWStepVisual_RWPlanarBox : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;

	protected bool _isOwner;

	public unsafe OCRWStepVisual_RWPlanarBox(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCRWStepVisual_RWPlanarBox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	/// <summary>
	/// NativeHandle is set to zero and _isOwner is left false, so this wrapper holds no native
	/// object.
	/// </summary>
	public unsafe OCRWStepVisual_RWPlanarBox(OCDummy dummy)
	{
		NativeHandle = (void*)0L;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe RWStepVisual_RWPlanarBox* GetHandle()
	{
		return (RWStepVisual_RWPlanarBox*)NativeHandle;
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
		// Both branches are identical, so disposing and finalizer-style calls run the same
		// cleanup.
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
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}
