using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public partial class OCRWStepBasic_RWExternallyDefinedItem : IDisposable
{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWExternallyDefinedItem.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWExternallyDefinedItem._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	protected bool _isOwner;
#endif

	/// <summary>
	/// No copy is made; NativeHandle is the caller's pointer, and ownership is taken.
	/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWExternallyDefinedItem..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	public unsafe OCRWStepBasic_RWExternallyDefinedItem(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWExternallyDefinedItem..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	public unsafe OCRWStepBasic_RWExternallyDefinedItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}
#endif

	public unsafe OCRWStepBasic_RWExternallyDefinedItem(OCDummy dummy)
	{
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe RWStepBasic_RWExternallyDefinedItem* GetHandle()
	{
		RWStepBasic_RWExternallyDefinedItem* ptr = (RWStepBasic_RWExternallyDefinedItem*)((void*)NativeHandle);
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
	/// The disposing flag makes no difference; __OCCleanUp__ always runs.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		__OCCleanUp__();
	}

    /// <summary>
    /// SuppressFinalize comes after cleanup so the runtime will not finalize this object later.
    /// </summary>
    public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}
