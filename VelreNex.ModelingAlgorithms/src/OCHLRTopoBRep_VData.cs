/*
 * Keeps a native HLRTopoBRep_VData pointer in NativeHandle and exposes it typed through GetHandle.
 * It releases through __OCCleanUp__ whether Dispose is called or the finalizer runs.
 */
using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCHLRTopoBRep_VData : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Copied from the constructor argument when one is given. Otherwise it is true for the
		/// one-argument handle constructor and false after the dummy constructor.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCHLRTopoBRep_VData(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCHLRTopoBRep_VData(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCHLRTopoBRep_VData(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::HLRTopoBRep_VData* GetHandle()
		{
			global::HLRTopoBRep_VData* result = (global::HLRTopoBRep_VData*)NativeHandle;
			return result;
		}

		~OCHLRTopoBRep_VData()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				__OCCleanUp__();
				return;
			}
			__OCCleanUp__();
		}

		/// <summary>
		/// GC.SuppressFinalize after cleanup stops the finalizer from running a second cleanup.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
