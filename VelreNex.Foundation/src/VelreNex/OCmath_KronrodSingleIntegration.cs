/*
 * Wraps an untyped native pointer with an ownership flag, and GetHandle casts it to
 * math_KronrodSingleIntegration. Each disposal path, public or private, ends in __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCmath_KronrodSingleIntegration : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCmath_KronrodSingleIntegration(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCmath_KronrodSingleIntegration(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// No native pointer is attached: NativeHandle is null and _isOwner keeps its default of
		/// false.
		/// </summary>
		public unsafe OCmath_KronrodSingleIntegration(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_KronrodSingleIntegration* GetHandle()
		{
			return  (math_KronrodSingleIntegration*)NativeHandle;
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
			// Called only after cleanup has returned, so an exception in cleanup leaves
			// finalization registered.
			GC.SuppressFinalize(this);
		}
	}
}
