/*
 * Holds a native AppDef_ParLeastSquareOfMyGradientOfCompute by raw pointer and releases it through
 * __OCCleanUp__. The two pointer constructors differ only in the ownership flag they record, and
 * the dummy constructor records neither a pointer nor a flag. All four disposal entry points,
 * Dispose(), Dispose(bool), Destruct and FinalizeNative, reach the same cleanup call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex { 
	public partial class OCAppDef_ParLeastSquareOfMyGradientOfCompute : IDisposable {
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCAppDef_ParLeastSquareOfMyGradientOfCompute(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCAppDef_ParLeastSquareOfMyGradientOfCompute(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCAppDef_ParLeastSquareOfMyGradientOfCompute(OCDummy dummy)
		{
			NativeHandle = null;
		}

		/// <summary>
		/// Reinterprets the untyped NativeHandle with no null check, so a dummy instance yields
		/// null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe AppDef_ParLeastSquareOfMyGradientOfCompute* GetHandle() {
			AppDef_ParLeastSquareOfMyGradientOfCompute* __ret = (AppDef_ParLeastSquareOfMyGradientOfCompute*)NativeHandle;
			return __ret;
		}

		private void Destruct()	{
			this.__OCCleanUp__();
		}

		private void FinalizeNative()
		{
			this.__OCCleanUp__();
		}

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
