/*
 * Wraps an untyped native pointer with an ownership flag. GetHandle only casts the pointer, every
 * disposal route ends in __OCCleanUp__, and Dispose() then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCmath_FunctionSetRoot : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Set true by the one-argument constructor, taken from the caller by the two-argument one,
		/// and left false by the OCDummy one.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCmath_FunctionSetRoot(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCmath_FunctionSetRoot(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCmath_FunctionSetRoot(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_FunctionSetRoot* GetHandle()
		{
			// No check is made, so after the OCDummy constructor this returns null.
			return  (math_FunctionSetRoot*)NativeHandle;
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
