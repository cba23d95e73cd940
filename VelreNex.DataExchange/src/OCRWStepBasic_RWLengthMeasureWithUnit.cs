using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWLengthMeasureWithUnit : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWLengthMeasureWithUnit.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
#endif
		protected bool _isOwner;
		/// <summary>
		/// The pointer is stored unchanged and the wrapper is marked as its owner.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWLengthMeasureWithUnit..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWLengthMeasureWithUnit(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWLengthMeasureWithUnit..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWLengthMeasureWithUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif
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
