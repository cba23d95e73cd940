/*
 * Holds a native RWStepVisual_RWTextStyleWithBoxCharacteristics pointer for managed callers. It
 * has three constructors that differ only in the ownership flag they record, a typed accessor, and
 * Dispose methods that all lead to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
	public partial class OCRWStepVisual_RWTextStyleWithBoxCharacteristics : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCRWStepVisual_RWTextStyleWithBoxCharacteristics(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepVisual_RWTextStyleWithBoxCharacteristics(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// The OCDummy argument is ignored: only NativeHandle is cleared, and _isOwner keeps its
		/// default of false.
		/// </summary>
		public unsafe OCRWStepVisual_RWTextStyleWithBoxCharacteristics(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe RWStepVisual_RWTextStyleWithBoxCharacteristics* GetHandle()
		{
			return (RWStepVisual_RWTextStyleWithBoxCharacteristics*)NativeHandle;
		}

		private void ReleaseOnDispose()
		{
			__OCCleanUp__();
		}

		private void ReleaseOnFinalize()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				__OCCleanUp__();
				return;
			}
			__OCCleanUp__();
		}

		/// <summary>
		/// Public entry point for callers, for example a using block. It runs the disposing branch
		/// and then stops finalization.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
