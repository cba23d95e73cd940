/*
 * Holds a native IntTools pointer in a disposable managed object. A constructor stores the pointer
 * and whether this wrapper owns it, and GetHandle casts it back. Both Dispose paths end in
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace VelreNex
{
	public partial class OCIntTools : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		/// <summary>
		/// This is true from the one-argument constructor and caller-supplied in the two-argument
		/// one. The OCDummy constructor leaves the default false.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCIntTools(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCIntTools(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCIntTools(OCDummy dummy)
		{
			// Produces a wrapper with a null NativeHandle.
			NativeHandle = ((IntPtr)0).ToPointer();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools* GetHandle()
		{
			IntTools* result = (IntTools*)NativeHandle;
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// __OCCleanUp__ runs whichever value A_0 has.
			if (A_0)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Follows Dispose(true) so the runtime skips finalizing this object.
			GC.SuppressFinalize(this);
		}
	}
}
