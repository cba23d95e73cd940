using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWGroupRelationship : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWGroupRelationship.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWGroupRelationship._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		protected bool _isOwner;
#endif
		/// <summary>
		/// Ownership defaults to true for this overload.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWGroupRelationship..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWGroupRelationship(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWGroupRelationship..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWGroupRelationship(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif
		/// <summary>
		/// Leaves NativeHandle null. GetHandle then returns null, and the pointer must not be
		/// dereferenced.
		/// </summary>
		public OCRWStepBasic_RWGroupRelationship(OCDummy dummy)
		{
			NativeHandle = null;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::RWStepBasic_RWGroupRelationship* GetHandle()
		{
			global::RWStepBasic_RWGroupRelationship* __result0;
			__result0 = ((global::RWStepBasic_RWGroupRelationship*) NativeHandle);
			return __result0;
		}
		private void DestroyNative() { __OCCleanUp__(); }
		private void FinalizeNative() { __OCCleanUp__(); }
		/// <summary>
		/// The disposing flag does not change behaviour here; both paths perform the same cleanup.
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
			// SuppressFinalize follows Dispose(true), so a finalizer does not repeat the cleanup.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
