using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWLengthUnit : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWLengthUnit.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
#endif
		protected bool _isOwner;
		/// <summary>
		/// Takes ownership: _isOwner is always true for this overload.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWLengthUnit..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWLengthUnit(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWLengthUnit..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWLengthUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif
		/// <summary>
		/// NativeHandle stays null, and _isOwner keeps its default of false.
		/// </summary>
		public OCRWStepBasic_RWLengthUnit(OCDummy dummy)
		{
			NativeHandle = null;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::RWStepBasic_RWLengthUnit* GetHandle()
		{
			global::RWStepBasic_RWLengthUnit* __result0;
			__result0 = ((global::RWStepBasic_RWLengthUnit*) NativeHandle);
			return __result0;
		}
		private void DestroyNative() { __OCCleanUp__(); }
		private void FinalizeNative() { __OCCleanUp__(); }
		/// <summary>
		/// The disposing flag does not change behaviour; both branches run the same cleanup.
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
			// SuppressFinalize after cleanup, so a finalizer does not run it again.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
