/*
 * Wraps a raw TDF_AttributeList pointer in a disposable managed object. The pointer is stored as
 * given, not copied, and _isOwner records whether the caller handed over ownership.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public partial class OCTDF_AttributeList : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCTDF_AttributeList(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCTDF_AttributeList(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Leaves NativeHandle null and _isOwner at its default false, producing an empty wrapper.
		/// </summary>
		public unsafe OCTDF_AttributeList(OCDummy dummy)
		{
			NativeHandle = (void*)0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe TDF_AttributeList* GetHandle()
		{
			var ret = (TDF_AttributeList*)NativeHandle;
			return ret;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Runs the virtual cleanup path, then suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
