using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public partial class OCRWStepBasic_RWDocumentType : IDisposable
{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentType.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentType._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	protected bool _isOwner;
#endif

	/// <summary>
	/// Keeps the caller's pointer itself, with no copy, and marks this wrapper as owner.
	/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentType..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	public unsafe OCRWStepBasic_RWDocumentType(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentType..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	public unsafe OCRWStepBasic_RWDocumentType(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}
#endif

	/// <summary>
	/// NativeHandle stays null and _isOwner keeps its default of false.
	/// </summary>
	public unsafe OCRWStepBasic_RWDocumentType(OCDummy dummy)
	{
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe RWStepBasic_RWDocumentType* GetHandle()
	{
		RWStepBasic_RWDocumentType* ptr = (RWStepBasic_RWDocumentType*)((void*)NativeHandle);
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

    public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}
