using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWGroupAssignment : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWGroupAssignment.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
#endif
		protected bool _isOwner;
		/// <summary>
		/// Assumes ownership. Use the two-argument form with false for a pointer whose lifetime is
		/// managed elsewhere.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWGroupAssignment..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWGroupAssignment(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWGroupAssignment..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWGroupAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif
		/// <summary>
		/// NativeHandle stays null, so GetHandle on this instance returns null.
		/// </summary>
		public OCRWStepBasic_RWGroupAssignment(OCDummy dummy)
		{
			NativeHandle = null;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::RWStepBasic_RWGroupAssignment* GetHandle()
		{
			global::RWStepBasic_RWGroupAssignment* __result0;
			__result0 = ((global::RWStepBasic_RWGroupAssignment*) NativeHandle);
			return __result0;
		}
		private void DestroyNative() { __OCCleanUp__(); }
		private void FinalizeNative() { __OCCleanUp__(); }
		/// <summary>
		/// Both branches call __OCCleanUp__, so a call from Dispose() and one with disposing false
		/// release the same way.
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
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
