/*
 * Wraps a native AppDef_MyGradientOfCompute by its raw pointer. The pointer passed in becomes
 * NativeHandle unchanged, and _isOwner records the caller's flag, which is true for the
 * one-argument constructor. Every disposal path, whether Dispose, Destruct or FinalizeNative, ends
 * in __OCCleanUp__.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex { 
	public partial class OCAppDef_MyGradientOfCompute : IDisposable {
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCAppDef_MyGradientOfCompute(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCAppDef_MyGradientOfCompute(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCAppDef_MyGradientOfCompute(OCDummy dummy)
		{
			NativeHandle = null;
		}

		/// <summary>
		/// Returns null for a wrapper built with the dummy constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe AppDef_MyGradientOfCompute* GetHandle() {
			AppDef_MyGradientOfCompute* __ret = (AppDef_MyGradientOfCompute*)NativeHandle;
			return __ret;
		}

		private void Destruct()	{
			this.__OCCleanUp__();
		}

		private void FinalizeNative()
		{
			this.__OCCleanUp__();
		}

		/// <summary>
		/// The disposing branch and the finalizing branch run the same body, so cleanup does not
		/// depend on A_0.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0) // disposing
			{
				this.__OCCleanUp__();
			}
			else // finalizing
			{
				this.__OCCleanUp__();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
