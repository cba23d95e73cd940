/*
 * Wraps a native pointer and ownership flag, and GetHandle casts the pointer to
 * math_NewtonMinimum. Dispose(), both branches of Dispose(bool), Destruct and FinalizeNative all
 * call __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCmath_NewtonMinimum : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCmath_NewtonMinimum(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCmath_NewtonMinimum(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// dummy is unused; the wrapper starts with a null NativeHandle and _isOwner false.
		/// </summary>
		public unsafe OCmath_NewtonMinimum(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_NewtonMinimum* GetHandle()
		{
			return  (math_NewtonMinimum*)NativeHandle;
		}

		private void Destruct()
		{
			__OCCleanUp__();
		}

		private void FinalizeNative()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if ((disposing))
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
			// Follows the cleanup call, so it is skipped whenever that call throws.
			GC.SuppressFinalize(this);
		}
	}
}
