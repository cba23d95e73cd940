/*
 * Stores a raw pointer to a native RWStepVisual_RWOverRidingStyledItem and an ownership flag.
 * GetHandle casts the pointer back to its native type, and every disposal path funnels into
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
public partial class OCRWStepVisual_RWOverRidingStyledItem : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;

	protected bool _isOwner;

	public unsafe OCRWStepVisual_RWOverRidingStyledItem(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCRWStepVisual_RWOverRidingStyledItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public unsafe OCRWStepVisual_RWOverRidingStyledItem(OCDummy dummy)
	{
		NativeHandle = (void*)0L;
	}

	/// <summary>
	/// The cast is unchecked: whatever NativeHandle holds, zero included, is returned as is.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe RWStepVisual_RWOverRidingStyledItem* GetHandle()
	{
		return (RWStepVisual_RWOverRidingStyledItem*)NativeHandle;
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
		// Cleanup comes before SuppressFinalize, so a throw from cleanup leaves the finalizer in
		// place.
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}
