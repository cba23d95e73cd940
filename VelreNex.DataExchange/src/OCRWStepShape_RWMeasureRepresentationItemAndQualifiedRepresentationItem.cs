/*
 * Pairs a native RWStepShape_RWMeasureRepresentationItemAndQualifiedRepresentationItem pointer
 * with an ownership flag, so managed code can pass it around and release it through IDisposable.
 * Constructors only assign fields, GetHandle casts the stored pointer, and Dispose calls
 * __OCCleanUp__ before GC.SuppressFinalize.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public unsafe partial class OCRWStepShape_RWMeasureRepresentationItemAndQualifiedRepresentationItem : IDisposable
{
	/// <summary>
	/// Untyped storage for the native object; GetHandle casts it without any null check.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void* NativeHandle;
	
	protected bool _isOwner;

	public OCRWStepShape_RWMeasureRepresentationItemAndQualifiedRepresentationItem(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	/// <summary>
	/// Pass false here when the wrapper must not take ownership of the pointer.
	/// </summary>
	public OCRWStepShape_RWMeasureRepresentationItemAndQualifiedRepresentationItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public OCRWStepShape_RWMeasureRepresentationItemAndQualifiedRepresentationItem(OCDummy dummy) {
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public RWStepShape_RWMeasureRepresentationItemAndQualifiedRepresentationItem* GetHandle()
	{
		return (RWStepShape_RWMeasureRepresentationItemAndQualifiedRepresentationItem*)NativeHandle;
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
