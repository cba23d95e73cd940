/*
 * Pairs a raw pointer to a native global::RWStepElement_RWCurveElementEndReleasePacket with an
 * ownership flag. Callers read the pointer back typed through GetHandle, and Dispose routes to
 * __OCCleanUp__ before suppressing finalization.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex;

public unsafe partial class OCRWStepElement_RWCurveElementEndReleasePacket : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void* NativeHandle;

	protected bool _isOwner;

	/// <summary>
	/// Takes the pointer as given, without copying or checking it, and marks the instance as owner.
	/// </summary>
	public OCRWStepElement_RWCurveElementEndReleasePacket(void* handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public OCRWStepElement_RWCurveElementEndReleasePacket(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public OCRWStepElement_RWCurveElementEndReleasePacket(OCDummy dummy)
	{
		NativeHandle = null;
	}

	/// <summary>
	/// A plain cast of NativeHandle with no null check, so a wrapper built with OCDummy yields
	/// null.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public global::RWStepElement_RWCurveElementEndReleasePacket* GetHandle()
	{
		global::RWStepElement_RWCurveElementEndReleasePacket* nativeHandle = (global::RWStepElement_RWCurveElementEndReleasePacket*)NativeHandle;
		return nativeHandle;
	}

	private void DestroyNative()
	{
		__OCCleanUp__();
	}

	private void FinalizeNative()
	{
		__OCCleanUp__();
	}

	/// <summary>
	/// Both branches end in the same __OCCleanUp__ call, so the disposing argument does not change
	/// what is cleaned.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			__OCCleanUp__();
			return;
		}
		__OCCleanUp__();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
