/*
 * Wraps an untyped native pointer with an ownership flag, and GetHandle casts that pointer to
 * math_GlobOptMin. Every teardown method ends in __OCCleanUp__, and Dispose() adds
 * GC.SuppressFinalize after it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCmath_GlobOptMin : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCmath_GlobOptMin(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCmath_GlobOptMin(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// NativeHandle becomes null, _isOwner stays false, and dummy is ignored.
		/// </summary>
		public unsafe OCmath_GlobOptMin(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_GlobOptMin* GetHandle()
		{
			return  (math_GlobOptMin*)NativeHandle;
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
			// Passes true so the disposing branch is taken, though both branches make the same
			// call.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
