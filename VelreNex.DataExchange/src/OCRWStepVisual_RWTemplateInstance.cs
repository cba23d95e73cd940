/*
 * Holds an untyped pointer to a native RWStepVisual_RWTemplateInstance, returns it typed through
 * GetHandle, and sends every disposal path to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
	public partial class OCRWStepVisual_RWTemplateInstance : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Set to true by the one-argument constructor and taken from the caller in the
		/// two-argument one; the dummy constructor leaves it at false.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCRWStepVisual_RWTemplateInstance(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepVisual_RWTemplateInstance(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Builds an empty wrapper whose GetHandle returns null.
		/// </summary>
		public unsafe OCRWStepVisual_RWTemplateInstance(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe RWStepVisual_RWTemplateInstance* GetHandle()
		{
			return (RWStepVisual_RWTemplateInstance*)NativeHandle;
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

		public void Dispose()
		{
			Dispose(true);
			// Dispose(true) has already run the cleanup, so finalization is skipped.
			GC.SuppressFinalize(this);
		}
	}
}
