/*
 * Wraps a native AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute pointer without copying it.
 * Construction records the pointer and an ownership flag, and GetHandle exposes the pointer with
 * its native type. Teardown goes through __OCCleanUp__ however it starts: explicit Dispose,
 * Dispose(bool) with either argument, Destruct or FinalizeNative.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex { 
	public partial class OCAppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute : IDisposable {
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		/// <summary>
		/// True with the one-argument constructor and the caller's value with the two-argument one.
		/// It keeps the default false after dummy construction.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCAppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCAppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCAppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute* GetHandle() {
			AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute* __ret = (AppDef_ParLeastSquareOfMyGradientbisOfBSplineCompute*)NativeHandle;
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
			// Tells the runtime to skip finalization once Dispose(true) has returned.
			GC.SuppressFinalize(this);
		}
	}
}
