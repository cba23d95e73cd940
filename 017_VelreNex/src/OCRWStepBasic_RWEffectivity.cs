using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public partial class OCRWStepBasic_RWEffectivity : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;

	protected bool _isOwner;

	/// <summary>
	/// Stores handle as given, without copying, and takes ownership.
	/// </summary>
	public unsafe OCRWStepBasic_RWEffectivity(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	/// <summary>
	/// Ownership is whatever isOwner says; the pointer is still stored uncopied.
	/// </summary>
	public unsafe OCRWStepBasic_RWEffectivity(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public unsafe OCRWStepBasic_RWEffectivity(OCDummy dummy)
	{
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe RWStepBasic_RWEffectivity* GetHandle()
	{
		RWStepBasic_RWEffectivity* ptr = (RWStepBasic_RWEffectivity*)((void*)NativeHandle);
		return ptr;
	}

	private void _dummyfn()
	{
		__OCCleanUp__();
	}

	private void _dummydel()
	{
		__OCCleanUp__();
	}

	[HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		__OCCleanUp__();
	}

    /// <summary>
    /// SuppressFinalize follows cleanup so the runtime skips finalizing this object.
    /// </summary>
    public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}
