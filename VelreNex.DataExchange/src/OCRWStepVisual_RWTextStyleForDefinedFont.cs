/*
 * Wraps a native RWStepVisual_RWTextStyleForDefinedFont pointer behind IDisposable. The
 * constructor fixes the pointer and an ownership flag, GetHandle reads the pointer back typed, and
 * Dispose releases it via __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
	public partial class OCRWStepVisual_RWTextStyleForDefinedFont : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		/// <summary>
		/// Marks the wrapper as owner by setting _isOwner to true.
		/// </summary>
		public unsafe OCRWStepVisual_RWTextStyleForDefinedFont(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepVisual_RWTextStyleForDefinedFont(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCRWStepVisual_RWTextStyleForDefinedFont(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe RWStepVisual_RWTextStyleForDefinedFont* GetHandle()
		{
			return (RWStepVisual_RWTextStyleForDefinedFont*)NativeHandle;
		}

		/// <summary>
		/// Both private release helpers and both Dispose branches call the same __OCCleanUp__, so
		/// the cleanup does not differ by how it is reached.
		/// </summary>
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

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
