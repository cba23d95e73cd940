using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public partial class OCRWStepBasic_RWEffectivity : IDisposable
{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWEffectivity.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWEffectivity._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	protected bool _isOwner;
#endif

	/// <summary>
	/// Stores handle as given, without copying, and takes ownership.
	/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWEffectivity..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	public unsafe OCRWStepBasic_RWEffectivity(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}
#endif

	/// <summary>
	/// Ownership is whatever isOwner says; the pointer is still stored uncopied.
	/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWEffectivity..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	public unsafe OCRWStepBasic_RWEffectivity(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}
#endif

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
