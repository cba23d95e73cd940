using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public partial class OCRWStepBasic_RWEulerAngles : IDisposable
{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWEulerAngles.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWEulerAngles._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	protected bool _isOwner;
#endif

	/// <summary>
	/// The caller's pointer is kept directly, not copied, and this wrapper owns it.
	/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWEulerAngles..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	public unsafe OCRWStepBasic_RWEulerAngles(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWEulerAngles..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	public unsafe OCRWStepBasic_RWEulerAngles(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}
#endif

	/// <summary>
	/// _isOwner is never assigned here, so it stays false.
	/// </summary>
	public unsafe OCRWStepBasic_RWEulerAngles(OCDummy dummy)
	{
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe RWStepBasic_RWEulerAngles* GetHandle()
	{
		RWStepBasic_RWEulerAngles* ptr = (RWStepBasic_RWEulerAngles*)((void*)NativeHandle);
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
    /// Full cleanup, then SuppressFinalize, so the runtime skips finalizing this object.
    /// </summary>
    public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}
