/*
 * Holds a raw pointer to a native IntTools_Tools object as given, without copying it, and runs
 * __OCCleanUp__ on disposal. The OCDummy constructor leaves the pointer null and _isOwner at its
 * default false.
 */
#region

using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

#endregion

namespace VelreNex
{
	public partial class OCIntTools_Tools : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCIntTools_Tools(void* handle)
		{
			NativeHandle = handle;
			// With this constructor the wrapper always treats itself as the owner of the pointer.
			_isOwner = true;
		}

		public unsafe OCIntTools_Tools(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCIntTools_Tools(OCDummy dummy)
		{
			NativeHandle = (void*) 0L;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_Tools* GetHandle()
		{
			return (IntTools_Tools*) NativeHandle;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			__OCCleanUp__();
		}

		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization after Dispose(true) keeps a finalizer, if the type has one,
			// from cleaning up a second time.
			GC.SuppressFinalize(this);
		}
	}
}
