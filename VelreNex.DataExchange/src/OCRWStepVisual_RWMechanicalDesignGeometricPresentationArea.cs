/*
 * Holds a raw pointer to a native RWStepVisual_RWMechanicalDesignGeometricPresentationArea object
 * together with an ownership flag. A constructor sets the pointer, GetHandle hands it back with
 * its native type, and both Dispose overloads, OnDestroy and OnFinalize all end in the same
 * __OCCleanUp__ call.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using VelreNex;


namespace VelreNex
{
public partial class OCRWStepVisual_RWMechanicalDesignGeometricPresentationArea : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;

	/// <summary>
	/// The single-argument constructor sets this to true and the two-argument constructor uses the
	/// caller's value. The OCDummy constructor never assigns it, so it keeps the default of false.
	/// </summary>
	protected bool _isOwner;

	public unsafe OCRWStepVisual_RWMechanicalDesignGeometricPresentationArea(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCRWStepVisual_RWMechanicalDesignGeometricPresentationArea(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public unsafe OCRWStepVisual_RWMechanicalDesignGeometricPresentationArea(OCDummy dummy)
	{
		NativeHandle = (void*)0L;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe RWStepVisual_RWMechanicalDesignGeometricPresentationArea* GetHandle()
	{
		return (RWStepVisual_RWMechanicalDesignGeometricPresentationArea*)NativeHandle;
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
		// Dispose(true) runs first. If it throws, SuppressFinalize is skipped and the finalizer
		// stays registered for this object.
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}
