/*
 * Wraps a native AppDef_MyLineTool through a raw pointer that is stored without copying. Callers
 * read the pointer back with GetHandle. Dispose and the private Destruct and FinalizeNative
 * helpers all end in the same __OCCleanUp__ call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex { 
	public partial class OCAppDef_MyLineTool : IDisposable {
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCAppDef_MyLineTool(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCAppDef_MyLineTool(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Creates an empty wrapper: NativeHandle is null and _isOwner stays false.
		/// </summary>
		public unsafe OCAppDef_MyLineTool(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe AppDef_MyLineTool* GetHandle() {
			AppDef_MyLineTool* __ret = (AppDef_MyLineTool*)NativeHandle;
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
			// Cleanup runs first, so if it throws, GC.SuppressFinalize is not reached.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
