/*
 * Keeps the native IntWalk_PWalking pointer exactly as passed in, with no copy, and releases it
 * through __OCCleanUp__ when disposed. Ownership is true by default, chosen by the caller in the
 * two-argument constructor, and left false by the OCDummy constructor, which also leaves the
 * pointer null.
 */
#region

using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

#endregion

namespace VelreNex
{
	public partial class OCIntWalk_PWalking : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCIntWalk_PWalking(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// MarshalAs U1 marshals isOwner as a single byte across the native boundary.
		/// </summary>
		public unsafe OCIntWalk_PWalking(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCIntWalk_PWalking(OCDummy dummy)
		{
			NativeHandle = (void*) 0L;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntWalk_PWalking* GetHandle()
		{
			return (IntWalk_PWalking*) NativeHandle;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			__OCCleanUp__();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
