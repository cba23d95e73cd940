using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWIdentificationAssignment : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWIdentificationAssignment.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWIdentificationAssignment._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		protected bool _isOwner;
#endif
		/// <summary>
		/// Keeps the given pointer as is and marks this wrapper as its owner.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWIdentificationAssignment..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWIdentificationAssignment(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif
		/// <summary>
		/// With isOwner false, the wrapper records that it does not own the pointer. The field is
		/// set but nothing else changes in this constructor.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWIdentificationAssignment..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWIdentificationAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif
		public OCRWStepBasic_RWIdentificationAssignment(OCDummy dummy)
		{
			NativeHandle = null;
		}
		/// <summary>
		/// Plain cast of the stored pointer. The result is only as valid as the handle passed to
		/// the constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::RWStepBasic_RWIdentificationAssignment* GetHandle()
		{
			global::RWStepBasic_RWIdentificationAssignment* __result0;
			__result0 = ((global::RWStepBasic_RWIdentificationAssignment*) NativeHandle);
			return __result0;
		}
		private void DestroyNative() { __OCCleanUp__(); }
		private void FinalizeNative() { __OCCleanUp__(); }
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
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
