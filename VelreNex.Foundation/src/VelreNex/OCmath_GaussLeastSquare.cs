/*
 * Keeps a native pointer, typed by GetHandle as math_GaussLeastSquare, and an ownership flag. Each
 * disposal route, including the private Destruct and FinalizeNative, calls __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCmath_GaussLeastSquare : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		/// <summary>
		/// Stores handle unchanged, unlike OCStandard_DimensionError, which copies it into a new
		/// block.
		/// </summary>
		public unsafe OCmath_GaussLeastSquare(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCmath_GaussLeastSquare(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCmath_GaussLeastSquare(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_GaussLeastSquare* GetHandle()
		{
			return  (math_GaussLeastSquare*)NativeHandle;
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
			// Cleanup runs first, and GC.SuppressFinalize is reached only after it returns without
			// an exception.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
