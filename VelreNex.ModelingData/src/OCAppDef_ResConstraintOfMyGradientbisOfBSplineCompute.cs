/*
 * Holds the raw pointer of a native AppDef_ResConstraintOfMyGradientbisOfBSplineCompute and
 * releases it through __OCCleanUp__. No copy of the native object is made, and the ownership flag
 * is recorded as given. Every teardown route, public or private, converges on that single cleanup
 * call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex { 
	public partial class OCAppDef_ResConstraintOfMyGradientbisOfBSplineCompute : IDisposable {
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		/// <summary>
		/// Set to true by the one-argument constructor and from isOwner by the two-argument one.
		/// The dummy constructor never assigns it, so it stays false there.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCAppDef_ResConstraintOfMyGradientbisOfBSplineCompute(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCAppDef_ResConstraintOfMyGradientbisOfBSplineCompute(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCAppDef_ResConstraintOfMyGradientbisOfBSplineCompute(OCDummy dummy)
		{
			NativeHandle = null;
		}

		/// <summary>
		/// Returns null for dummy instances.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe AppDef_ResConstraintOfMyGradientbisOfBSplineCompute* GetHandle() {
			AppDef_ResConstraintOfMyGradientbisOfBSplineCompute* __ret = (AppDef_ResConstraintOfMyGradientbisOfBSplineCompute*)NativeHandle;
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
