/*
 * Holds a pointer to a native HLRTopoBRep_FaceIsoLiner in NativeHandle and returns it typed from
 * GetHandle, with no copy or conversion. Both Dispose and the finalizer end in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCHLRTopoBRep_FaceIsoLiner : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// True for the single-argument handle constructor, isOwner for the two-argument one, and
		/// the default false for the dummy constructor.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCHLRTopoBRep_FaceIsoLiner(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCHLRTopoBRep_FaceIsoLiner(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCHLRTopoBRep_FaceIsoLiner(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::HLRTopoBRep_FaceIsoLiner* GetHandle()
		{
			global::HLRTopoBRep_FaceIsoLiner* result = (global::HLRTopoBRep_FaceIsoLiner*)NativeHandle;
			return result;
		}

		~OCHLRTopoBRep_FaceIsoLiner()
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
		/// Suppressing finalization after cleanup keeps the finalizer from calling __OCCleanUp__ a
		/// second time.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
