/*
 * Holds a native pointer and ownership flag, and exposes the pointer through GetHandle as
 * math_GaussSingleIntegration. Dispose(), Dispose(bool), Destruct and FinalizeNative all end in
 * the same __OCCleanUp__ call.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCmath_GaussSingleIntegration : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Protected so a derived constructor can set it after the base OCDummy constructor, as
		/// OCmath_FunctionSetWithDerivatives does with its own base.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCmath_GaussSingleIntegration(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCmath_GaussSingleIntegration(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCmath_GaussSingleIntegration(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_GaussSingleIntegration* GetHandle()
		{
			return  (math_GaussSingleIntegration*)NativeHandle;
		}

		private void Destruct()
		{
			__OCCleanUp__();
		}

		private void FinalizeNative()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// The attribute affects only exception handlers written inside this method.
		/// </summary>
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
