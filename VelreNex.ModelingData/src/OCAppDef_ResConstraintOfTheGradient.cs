/*
 * Wraps a native AppDef_ResConstraintOfTheGradient through a raw pointer taken as it is. GetHandle
 * returns that pointer typed. Dispose, Destruct and FinalizeNative all delegate to __OCCleanUp__,
 * so there is a single release path to change.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex { 
	public partial class OCAppDef_ResConstraintOfTheGradient : IDisposable {
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCAppDef_ResConstraintOfTheGradient(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCAppDef_ResConstraintOfTheGradient(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Produces an empty wrapper: NativeHandle is null and _isOwner is false by default.
		/// </summary>
		public unsafe OCAppDef_ResConstraintOfTheGradient(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe AppDef_ResConstraintOfTheGradient* GetHandle() {
			AppDef_ResConstraintOfTheGradient* __ret = (AppDef_ResConstraintOfTheGradient*)NativeHandle;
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
		/// Both branches behave the same way.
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
			// Cleanup runs first, and GC.SuppressFinalize follows only if it returns normally.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
