using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWLengthMeasureWithUnit : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// The pointer is stored unchanged and the wrapper is marked as its owner.
		/// </summary>
		public OCRWStepBasic_RWLengthMeasureWithUnit(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public OCRWStepBasic_RWLengthMeasureWithUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		/// <summary>
		/// Leaves NativeHandle null and _isOwner false, so GetHandle returns null.
		/// </summary>
		public OCRWStepBasic_RWLengthMeasureWithUnit(OCDummy dummy)
		{
			NativeHandle = null;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::RWStepBasic_RWLengthMeasureWithUnit* GetHandle()
		{
			global::RWStepBasic_RWLengthMeasureWithUnit* __result0;
			__result0 = ((global::RWStepBasic_RWLengthMeasureWithUnit*) NativeHandle);
			return __result0;
		}
		private void DestroyNative() { __OCCleanUp__(); }
		private void FinalizeNative() { __OCCleanUp__(); }
		/// <summary>
		/// disposing does not change the cleanup here; both branches call __OCCleanUp__.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}
		/// <summary>
		/// Disposes this instance.
		/// </summary>
		public void Dispose()
		{
			// Runs cleanup before SuppressFinalize, so a finalizer does not repeat it.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
