using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWGeneralProperty : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWGeneralProperty.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWGeneralProperty._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		protected bool _isOwner;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWGeneralProperty..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWGeneralProperty(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif
		/// <summary>
		/// Lets the caller choose ownership. The single-argument constructor always sets _isOwner
		/// to true.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWGeneralProperty..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public OCRWStepBasic_RWGeneralProperty(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif
		public OCRWStepBasic_RWGeneralProperty(OCDummy dummy)
		{
			NativeHandle = null;
		}
		/// <summary>
		/// Reinterprets NativeHandle as the typed native pointer with no check. It returns null for
		/// a wrapper built with OCDummy.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::RWStepBasic_RWGeneralProperty* GetHandle()
		{
			global::RWStepBasic_RWGeneralProperty* __result0;
			__result0 = ((global::RWStepBasic_RWGeneralProperty*) NativeHandle);
			return __result0;
		}
		private void DestroyNative() { __OCCleanUp__(); }
		private void FinalizeNative() { __OCCleanUp__(); }
		/// <summary>
		/// Both branches run the same cleanup, so the result does not depend on the value of
		/// disposing.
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
