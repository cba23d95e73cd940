/*
 * Carries a native RWStepVisual_RWPlanarExtent pointer plus an ownership flag. GetHandle returns
 * the pointer under its native type, and both Dispose overloads, OnDestroy and OnFinalize call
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
public partial class OCRWStepVisual_RWPlanarExtent : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;

	protected bool _isOwner;

	/// <summary>
	/// Takes ownership by default; use the two-argument constructor to pass false instead.
	/// </summary>
	public unsafe OCRWStepVisual_RWPlanarExtent(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCRWStepVisual_RWPlanarExtent(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	/// <summary>
	/// The resulting pointer is zero and _isOwner stays at its default of false.
	/// </summary>
	public unsafe OCRWStepVisual_RWPlanarExtent(OCDummy dummy)
	{
		NativeHandle = (void*)0L;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe RWStepVisual_RWPlanarExtent* GetHandle()
	{
		return (RWStepVisual_RWPlanarExtent*)NativeHandle;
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
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}
