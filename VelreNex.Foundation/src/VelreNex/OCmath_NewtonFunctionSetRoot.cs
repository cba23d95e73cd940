/*
 * Keeps an untyped native pointer with an ownership flag, exposed through GetHandle as
 * math_NewtonFunctionSetRoot. Every teardown method sends control to the same __OCCleanUp__ call.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCmath_NewtonFunctionSetRoot : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// True from the one-argument constructor, caller-chosen in the two-argument one, and false
		/// by default after the OCDummy one.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCmath_NewtonFunctionSetRoot(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCmath_NewtonFunctionSetRoot(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCmath_NewtonFunctionSetRoot(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_NewtonFunctionSetRoot* GetHandle()
		{
			return  (math_NewtonFunctionSetRoot*)NativeHandle;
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
			// Reached only after cleanup returns, so a throwing cleanup keeps the finalizer
			// registered.
			GC.SuppressFinalize(this);
		}
	}
}
