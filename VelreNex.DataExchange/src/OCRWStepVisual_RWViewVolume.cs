/*
 * Wraps a native RWStepVisual_RWViewVolume pointer so managed code can pass it around, get it back
 * typed and dispose of it through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
	public partial class OCRWStepVisual_RWViewVolume : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCRWStepVisual_RWViewVolume(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Stores the pointer unchanged along with the caller's ownership choice; no native memory
		/// is allocated here.
		/// </summary>
		public unsafe OCRWStepVisual_RWViewVolume(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCRWStepVisual_RWViewVolume(OCDummy dummy)
		{
			NativeHandle = null;
		}

		/// <summary>
		/// Returns the stored pointer cast to RWStepVisual_RWViewVolume*, with no null check.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe RWStepVisual_RWViewVolume* GetHandle()
		{
			return (RWStepVisual_RWViewVolume*)NativeHandle;
		}

		private void ReleaseOnDispose()
		{
			__OCCleanUp__();
		}

		private void ReleaseOnFinalize()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Protected and virtual so a subclass can extend disposal; either value of disposing
		/// reaches __OCCleanUp__.
		/// </summary>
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

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
