/*
 * Wraps a native AppDef_ResConstraintOfMyGradientOfCompute by an uncopied raw pointer. The
 * constructors only assign NativeHandle and, in the pointer forms, _isOwner. GetHandle casts the
 * pointer back, and Dispose(), Dispose(bool), Destruct and FinalizeNative each end in
 * __OCCleanUp__.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex { 
	public partial class OCAppDef_ResConstraintOfMyGradientOfCompute : IDisposable {
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Sets ownership to true by default; the two-argument form lets the caller choose.
		/// </summary>
		public unsafe OCAppDef_ResConstraintOfMyGradientOfCompute(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCAppDef_ResConstraintOfMyGradientOfCompute(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCAppDef_ResConstraintOfMyGradientOfCompute(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe AppDef_ResConstraintOfMyGradientOfCompute* GetHandle() {
			AppDef_ResConstraintOfMyGradientOfCompute* __ret = (AppDef_ResConstraintOfMyGradientOfCompute*)NativeHandle;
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
			// Runs only after Dispose(true) returns, so an exception during cleanup skips it.
			GC.SuppressFinalize(this);
		}
	}
}
