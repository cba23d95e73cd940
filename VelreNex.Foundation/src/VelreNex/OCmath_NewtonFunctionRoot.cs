/*
 * Holds a native pointer and ownership flag, and GetHandle casts the pointer to
 * math_NewtonFunctionRoot. Dispose(), Dispose(bool), Destruct and FinalizeNative all end in one
 * __OCCleanUp__ call.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCmath_NewtonFunctionRoot : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCmath_NewtonFunctionRoot(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCmath_NewtonFunctionRoot(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			// Lets the caller decide ownership instead of defaulting it to true.
			_isOwner = isOwner;
		}

		public unsafe OCmath_NewtonFunctionRoot(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_NewtonFunctionRoot* GetHandle()
		{
			// Only a cast is performed; NativeHandle is null if the OCDummy constructor was used.
			return  (math_NewtonFunctionRoot*)NativeHandle;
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
