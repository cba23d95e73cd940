/*
 * Stores a pointer to a native RWStepShape_RWManifoldSolidBrep and whether this object owns it.
 * Nothing here reads or changes the object it points to: GetHandle casts the pointer back, and
 * disposal delegates to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public unsafe partial class OCRWStepShape_RWManifoldSolidBrep : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void* NativeHandle;
	
	protected bool _isOwner;

	/// <summary>
	/// Takes ownership by default; the two-argument overload lets the caller pass false instead.
	/// </summary>
	public OCRWStepShape_RWManifoldSolidBrep(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public OCRWStepShape_RWManifoldSolidBrep(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public OCRWStepShape_RWManifoldSolidBrep(OCDummy dummy) {
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public RWStepShape_RWManifoldSolidBrep* GetHandle()
	{
		return (RWStepShape_RWManifoldSolidBrep*)NativeHandle;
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
		// Prevents a later finalization pass for this already cleaned-up object.
		GC.SuppressFinalize(this);
	}
}
}
