/*
 * Keeps a raw native pointer and an ownership flag. Every teardown method sends control to one
 * __OCCleanUp__ call: Dispose(), either branch of Dispose(bool), Destruct and FinalizeNative.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCmath_FunctionRoots : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCmath_FunctionRoots(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCmath_FunctionRoots(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCmath_FunctionRoots(OCDummy dummy)
		{
			// _isOwner is not assigned here and keeps its default of false.
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_FunctionRoots* GetHandle()
		{
			return  (math_FunctionRoots*)NativeHandle;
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
			// Reached only if cleanup returned normally; when it throws, finalization stays
			// registered.
			GC.SuppressFinalize(this);
		}
	}
}
