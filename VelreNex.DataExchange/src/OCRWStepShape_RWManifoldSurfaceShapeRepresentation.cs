/*
 * Holds the native RWStepShape_RWManifoldSurfaceShapeRepresentation pointer for managed callers,
 * along with an ownership flag. Constructors store the pointer or null, GetHandle returns it
 * typed, and every disposal route ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public unsafe partial class OCRWStepShape_RWManifoldSurfaceShapeRepresentation : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void* NativeHandle;
	
	/// <summary>
	/// True with the one-argument constructor; stays false after the OCDummy constructor because
	/// nothing assigns it there.
	/// </summary>
	protected bool _isOwner;

	public OCRWStepShape_RWManifoldSurfaceShapeRepresentation(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public OCRWStepShape_RWManifoldSurfaceShapeRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public OCRWStepShape_RWManifoldSurfaceShapeRepresentation(OCDummy dummy) {
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public RWStepShape_RWManifoldSurfaceShapeRepresentation* GetHandle()
	{
		return (RWStepShape_RWManifoldSurfaceShapeRepresentation*)NativeHandle;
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
		// The disposing flag does not change the outcome, since both branches call __OCCleanUp__.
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
