/*
 * Holds a raw pointer to a native AppDef_MyBSplGradientOfBSplineCompute and releases it through
 * __OCCleanUp__. The constructors store the given pointer as it is, with no copy, and GetHandle
 * casts it back. Dispose(), Dispose(bool), Destruct and FinalizeNative all lead to that one
 * cleanup call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex { 
	public partial class OCAppDef_MyBSplGradientOfBSplineCompute : IDisposable {
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCAppDef_MyBSplGradientOfBSplineCompute(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCAppDef_MyBSplGradientOfBSplineCompute(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Leaves NativeHandle null and _isOwner at its default of false, so GetHandle then returns
		/// null.
		/// </summary>
		public unsafe OCAppDef_MyBSplGradientOfBSplineCompute(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe AppDef_MyBSplGradientOfBSplineCompute* GetHandle() {
			AppDef_MyBSplGradientOfBSplineCompute* __ret = (AppDef_MyBSplGradientOfBSplineCompute*)NativeHandle;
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
			// Cleanup has already run through Dispose(true), so the runtime is told not to
			// finalize this object afterwards.
			GC.SuppressFinalize(this);
		}
	}
}
