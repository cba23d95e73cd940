using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public partial class OCRWStepBasic_RWExternalIdentificationAssignment : IDisposable
{
	/// <summary>
	/// Unlike the StepBasic wrappers, this class stores the given pointer itself rather than a
	/// copy.
	/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWExternalIdentificationAssignment.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe void* NativeHandle;
#endif

	protected bool _isOwner;

	public unsafe OCRWStepBasic_RWExternalIdentificationAssignment(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWExternalIdentificationAssignment..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	public unsafe OCRWStepBasic_RWExternalIdentificationAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}
#endif

	/// <summary>
	/// Builds an empty wrapper: null handle, _isOwner left false.
	/// </summary>
	public unsafe OCRWStepBasic_RWExternalIdentificationAssignment(OCDummy dummy)
	{
		NativeHandle = null;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe RWStepBasic_RWExternalIdentificationAssignment* GetHandle()
	{
		RWStepBasic_RWExternalIdentificationAssignment* ptr = (RWStepBasic_RWExternalIdentificationAssignment*)((void*)NativeHandle);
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
	/// Runs __OCCleanUp__ regardless of disposing; Dispose() passes true and then suppresses
	/// finalization.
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
