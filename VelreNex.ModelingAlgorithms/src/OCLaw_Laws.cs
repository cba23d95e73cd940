/*
 * Holds a native Law_Laws pointer with no copy and frees it through __OCCleanUp__ on disposal. The
 * OCDummy constructor leaves the pointer null and ownership false. The pointer constructors set
 * ownership to true or to the caller's choice.
 */
#region

using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

#endregion

namespace VelreNex
{
	public partial class OCLaw_Laws : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCLaw_Laws(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCLaw_Laws(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCLaw_Laws(OCDummy dummy)
		{
			NativeHandle = (void*) 0L;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Law_Laws* GetHandle()
		{
			return (Law_Laws*) NativeHandle;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			__OCCleanUp__();
		}

		public void Dispose()
		{
			Dispose(true);
			// Finalization is suppressed so that the same cleanup does not run twice.
			GC.SuppressFinalize(this);
		}
	}
}
