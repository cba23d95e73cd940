/*
 * Wraps a native RWStepVisual_RWTextLiteral pointer. The constructors store the pointer with an
 * ownership flag, GetHandle casts it back to its typed form, and Dispose routes to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
	public partial class OCRWStepVisual_RWTextLiteral : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCRWStepVisual_RWTextLiteral(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Matches the one-argument constructor except that the caller supplies the ownership flag
		/// instead of it defaulting to true.
		/// </summary>
		public unsafe OCRWStepVisual_RWTextLiteral(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCRWStepVisual_RWTextLiteral(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe RWStepVisual_RWTextLiteral* GetHandle()
		{
			return (RWStepVisual_RWTextLiteral*)NativeHandle;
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
		/// Both the disposing and non-disposing branches end in the same __OCCleanUp__ call, so the
		/// cleanup is the same whether or not disposing is true.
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
