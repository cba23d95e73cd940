/*
 * Keeps a raw pointer to a native AppDef_ParLeastSquareOfTheGradient and routes every release path
 * to __OCCleanUp__. The pointer is stored as passed, so the native object must stay valid for as
 * long as it is reached through GetHandle.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex { 
	public partial class OCAppDef_ParLeastSquareOfTheGradient : IDisposable {
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCAppDef_ParLeastSquareOfTheGradient(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCAppDef_ParLeastSquareOfTheGradient(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Leaves the wrapper empty, with a null NativeHandle.
		/// </summary>
		public unsafe OCAppDef_ParLeastSquareOfTheGradient(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe AppDef_ParLeastSquareOfTheGradient* GetHandle() {
			AppDef_ParLeastSquareOfTheGradient* __ret = (AppDef_ParLeastSquareOfTheGradient*)NativeHandle;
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
		/// The disposing branch and the finalizing branch make the same call, so behaviour does not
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
