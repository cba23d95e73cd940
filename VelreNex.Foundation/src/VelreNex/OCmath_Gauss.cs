/*
 * Holds a pointer that GetHandle casts to math_Gauss, plus an ownership flag. Dispose(),
 * Dispose(bool), Destruct and FinalizeNative all go through one __OCCleanUp__ call.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCmath_Gauss : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCmath_Gauss(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// isOwner is marshalled as a one-byte value, as the U1 attribute specifies.
		/// </summary>
		public unsafe OCmath_Gauss(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCmath_Gauss(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_Gauss* GetHandle()
		{
			return  (math_Gauss*)NativeHandle;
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
			// Both branches make the identical call, so the value of disposing does not change the
			// result.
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
