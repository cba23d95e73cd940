using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public partial class OCRWStepBasic_RWEffectivityAssignment : IDisposable
{
	/// <summary>
	/// Public raw pointer; GetHandle reinterprets it without any check.
	/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWEffectivityAssignment.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWEffectivityAssignment._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	protected bool _isOwner;
#endif

	/// <summary>
	/// Takes the pointer itself, no copy, and sets ownership to true.
	/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWEffectivityAssignment..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	public unsafe OCRWStepBasic_RWEffectivityAssignment(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWEffectivityAssignment..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	public unsafe OCRWStepBasic_RWEffectivityAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}
#endif

	/// <summary>
	/// Leaves NativeHandle null and _isOwner false.
	/// </summary>
	public unsafe OCRWStepBasic_RWEffectivityAssignment(OCDummy dummy)
	{
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe RWStepBasic_RWEffectivityAssignment* GetHandle()
	{
		RWStepBasic_RWEffectivityAssignment* ptr = (RWStepBasic_RWEffectivityAssignment*)((void*)NativeHandle);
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

	/// <summary>
	/// Runs __OCCleanUp__ on every call, whatever disposing holds.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		__OCCleanUp__();
	}

    public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}
