using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWExternalSource : IDisposable
	{
		/// <summary>
		/// Raw pointer to the native reader/writer tool. It is stored exactly as passed in, never
		/// copied, and stays null for a wrapper built with OCDummy.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWExternalSource.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWExternalSource._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		protected bool _isOwner;
#endif
		/// <summary>
		/// Takes ownership of the pointer: _isOwner is always set to true here.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWExternalSource..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWExternalSource(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWExternalSource..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWExternalSource(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif
		/// <summary>
		/// Leaves NativeHandle null and _isOwner at its default of false.
		/// </summary>
		public OCRWStepBasic_RWExternalSource(OCDummy dummy)
		{
			NativeHandle = null;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::RWStepBasic_RWExternalSource* GetHandle()
		{
			global::RWStepBasic_RWExternalSource* __result0;
			__result0 = ((global::RWStepBasic_RWExternalSource*) NativeHandle);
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
			// Runs after cleanup, so the object leaves the finalization queue and cleanup is not
			// run again by a finalizer.
			GC.SuppressFinalize(this);
		}
	}
}
