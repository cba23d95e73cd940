/*
 * Holds an untyped native pointer and an ownership flag. GetHandle casts the pointer to
 * math_GaussMultipleIntegration, and all four teardown methods end in __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCmath_GaussMultipleIntegration : IDisposable
	{
		/// <summary>
		/// Public and writable, so code outside the class can replace the pointer that GetHandle
		/// later casts.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCmath_GaussMultipleIntegration(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCmath_GaussMultipleIntegration(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCmath_GaussMultipleIntegration(OCDummy dummy)
		{
			// Leaves _isOwner at false; the dummy argument itself is never read.
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_GaussMultipleIntegration* GetHandle()
		{
			return  (math_GaussMultipleIntegration*)NativeHandle;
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
