using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public partial class OCRWStepBasic_RWExternallyDefinedItem : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;

	protected bool _isOwner;

	/// <summary>
	/// No copy is made; NativeHandle is the caller's pointer, and ownership is taken.
	/// </summary>
	public unsafe OCRWStepBasic_RWExternallyDefinedItem(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCRWStepBasic_RWExternallyDefinedItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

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
