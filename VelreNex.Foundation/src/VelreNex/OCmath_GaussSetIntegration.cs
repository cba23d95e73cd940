/*
 * Stores a native pointer and ownership flag from its constructors, casts the pointer to
 * math_GaussSetIntegration in GetHandle, and sends every disposal path to __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCmath_GaussSetIntegration : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCmath_GaussSetIntegration(void* handle)
		{
			NativeHandle = handle;
			// The single-argument form always claims ownership; pass false through the
			// two-argument form to avoid that.
			_isOwner = true;
		}

		public unsafe OCmath_GaussSetIntegration(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCmath_GaussSetIntegration(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_GaussSetIntegration* GetHandle()
		{
			// A plain cast with no null or type check on NativeHandle.
			return  (math_GaussSetIntegration*)NativeHandle;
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
