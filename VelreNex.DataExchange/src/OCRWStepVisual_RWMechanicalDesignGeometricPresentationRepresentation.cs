/*
 * Wraps a native RWStepVisual_RWMechanicalDesignGeometricPresentationRepresentation pointer with
 * an ownership flag. Constructors store the pointer, GetHandle returns it cast to the native type,
 * and all four teardown routes (both Dispose overloads, OnDestroy, OnFinalize) call __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using VelreNex;


namespace VelreNex
{
public partial class OCRWStepVisual_RWMechanicalDesignGeometricPresentationRepresentation : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;

	protected bool _isOwner;

	public unsafe OCRWStepVisual_RWMechanicalDesignGeometricPresentationRepresentation(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCRWStepVisual_RWMechanicalDesignGeometricPresentationRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public unsafe OCRWStepVisual_RWMechanicalDesignGeometricPresentationRepresentation(OCDummy dummy)
	{
		// Leaves NativeHandle zero and _isOwner at its default of false, so GetHandle returns a
		// null pointer for a wrapper built this way.
		NativeHandle = (void*)0L;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe RWStepVisual_RWMechanicalDesignGeometricPresentationRepresentation* GetHandle()
	{
		return (RWStepVisual_RWMechanicalDesignGeometricPresentationRepresentation*)NativeHandle;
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
		// Both branches make the same __OCCleanUp__ call, so the value of disposing does not
		// change what happens here.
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
