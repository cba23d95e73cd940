/*
 * Gives managed code an object for a native RWStepVisual_RWTextStyle pointer, records ownership at
 * construction and passes disposal to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
	public partial class OCRWStepVisual_RWTextStyle : IDisposable
	{
		/// <summary>
		/// Raw pointer stored as given; no constructor checks it for null or copies what it points
		/// to.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCRWStepVisual_RWTextStyle(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepVisual_RWTextStyle(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCRWStepVisual_RWTextStyle(OCDummy dummy)
		{
			NativeHandle = null;
		}

		/// <summary>
		/// Reinterprets NativeHandle without a check. It yields null after the dummy constructor,
		/// and otherwise whatever pointer the other constructors received.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe RWStepVisual_RWTextStyle* GetHandle()
		{
			return (RWStepVisual_RWTextStyle*)NativeHandle;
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
			GC.SuppressFinalize(this);
		}
	}
}
