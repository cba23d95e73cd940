using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWIdentificationRole : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWIdentificationRole.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWIdentificationRole._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		protected bool _isOwner;
#endif
		/// <summary>
		/// Marks the wrapper as owner of the pointer it is given.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWIdentificationRole..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWIdentificationRole(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWIdentificationRole..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWIdentificationRole(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif
		/// <summary>
		/// Leaves NativeHandle null and _isOwner false.
		/// </summary>
		public OCRWStepBasic_RWIdentificationRole(OCDummy dummy)
		{
			NativeHandle = null;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::RWStepBasic_RWIdentificationRole* GetHandle()
		{
			global::RWStepBasic_RWIdentificationRole* __result0;
			__result0 = ((global::RWStepBasic_RWIdentificationRole*) NativeHandle);
			return __result0;
		}
		/// <summary>
		/// Both native-release entry points share __OCCleanUp__.
		/// </summary>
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
			// Cleanup first, then SuppressFinalize, so a finalizer does not run the cleanup again.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
