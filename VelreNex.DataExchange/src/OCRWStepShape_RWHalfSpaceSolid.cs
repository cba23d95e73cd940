/*
 * Wraps a raw pointer to a native RWStepShape_RWHalfSpaceSolid together with an ownership flag,
 * and GetHandle casts that pointer back to its native type. Both disposal paths end in
 * __OCCleanUp__, and public Dispose also suppresses finalization.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public unsafe partial class OCRWStepShape_RWHalfSpaceSolid : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void* NativeHandle;
	
	/// <summary>
	/// Set to true by the one-argument constructor, chosen by the caller in the two-argument one,
	/// and left false by the OCDummy constructor.
	/// </summary>
	protected bool _isOwner;

	public OCRWStepShape_RWHalfSpaceSolid(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public OCRWStepShape_RWHalfSpaceSolid(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public OCRWStepShape_RWHalfSpaceSolid(OCDummy dummy) {
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public RWStepShape_RWHalfSpaceSolid* GetHandle()
	{
		return (RWStepShape_RWHalfSpaceSolid*)NativeHandle;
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
