using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public partial class OCRWStepBasic_RWDocumentUsageConstraint : IDisposable
{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentUsageConstraint.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentUsageConstraint._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	protected bool _isOwner;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentUsageConstraint..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	public unsafe OCRWStepBasic_RWDocumentUsageConstraint(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentUsageConstraint..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	public unsafe OCRWStepBasic_RWDocumentUsageConstraint(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}
#endif

	public unsafe OCRWStepBasic_RWDocumentUsageConstraint(OCDummy dummy)
	{
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe RWStepBasic_RWDocumentUsageConstraint* GetHandle()
	{
		RWStepBasic_RWDocumentUsageConstraint* ptr = (RWStepBasic_RWDocumentUsageConstraint*)((void*)NativeHandle);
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
