/*
 * Wraps a native Law_ListIteratorOfLaws pointer without copying it and releases it through
 * __OCCleanUp__ when disposed. The OCDummy constructor leaves the pointer null and _isOwner false.
 * The other constructors mark ownership as true or as the caller requests.
 */
#region

using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

#endregion

namespace VelreNex
{
	public partial class OCLaw_ListIteratorOfLaws : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCLaw_ListIteratorOfLaws(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCLaw_ListIteratorOfLaws(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			// The pointer is kept as given, so the native iterator must outlive this wrapper.
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCLaw_ListIteratorOfLaws(OCDummy dummy)
		{
			NativeHandle = (void*) 0L;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Law_ListIteratorOfLaws* GetHandle()
		{
			return (Law_ListIteratorOfLaws*) NativeHandle;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The disposing flag is ignored, so disposal always does the same cleanup.
			__OCCleanUp__();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
