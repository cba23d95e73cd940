using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWGroup : IDisposable
	{
		/// <summary>
		/// Hidden from editor completion but still public. It holds the pointer exactly as given,
		/// and NativeHandle is the only field the cleanup paths can reach.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWGroup.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWGroup._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		protected bool _isOwner;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWGroup..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWGroup(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWGroup..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWGroup(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif
		public OCRWStepBasic_RWGroup(OCDummy dummy)
		{
			NativeHandle = null;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::RWStepBasic_RWGroup* GetHandle()
		{
			global::RWStepBasic_RWGroup* __result0;
			__result0 = ((global::RWStepBasic_RWGroup*) NativeHandle);
			return __result0;
		}
		/// <summary>
		/// DestroyNative and FinalizeNative both route to __OCCleanUp__, so every release goes
		/// through one method.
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
			// Cleanup runs before SuppressFinalize, so the object is only dropped from the
			// finalization queue once cleanup has happened.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
