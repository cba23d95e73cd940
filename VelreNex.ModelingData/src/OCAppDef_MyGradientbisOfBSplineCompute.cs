/*
 * Keeps a raw, uncopied pointer to a native AppDef_MyGradientbisOfBSplineCompute and frees it
 * through __OCCleanUp__. Construction only records the pointer and an ownership flag. GetHandle
 * reinterprets the untyped NativeHandle as the typed pointer. The public Dispose runs
 * Dispose(true) and then suppresses finalization.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex { 
	public partial class OCAppDef_MyGradientbisOfBSplineCompute : IDisposable {
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		/// <summary>
		/// Set from the isOwner argument, or to true by the one-argument constructor. The dummy
		/// constructor leaves it false.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCAppDef_MyGradientbisOfBSplineCompute(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCAppDef_MyGradientbisOfBSplineCompute(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCAppDef_MyGradientbisOfBSplineCompute(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe AppDef_MyGradientbisOfBSplineCompute* GetHandle() {
			AppDef_MyGradientbisOfBSplineCompute* __ret = (AppDef_MyGradientbisOfBSplineCompute*)NativeHandle;
			return __ret;
		}

		/// <summary>
		/// Routes to the same shared cleanup as Dispose.
		/// </summary>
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
