/*
 * Holds an untyped native pointer and ownership flag, cast to math_IntegerVector by GetHandle.
 * Dispose(), Dispose(bool), Destruct and FinalizeNative each end in __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCmath_IntegerVector : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCmath_IntegerVector(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCmath_IntegerVector(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			// The caller's pointer is stored as is; only the ownership flag differs from the
			// one-argument form.
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCmath_IntegerVector(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_IntegerVector* GetHandle()
		{
			// Returns null when the instance came from the OCDummy constructor.
			return  (math_IntegerVector*)NativeHandle;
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
			GC.SuppressFinalize(this);
		}
	}
}
