/*
 * Wraps a raw TDataStd_ListOfExtendedString pointer without copying it, recording in _isOwner
 * whether the wrapper was given ownership. Both Dispose entry points end in __OCCleanUp__,
 * whatever the value of disposing.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public partial class OCTDataStd_ListOfExtendedString : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCTDataStd_ListOfExtendedString(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCTDataStd_ListOfExtendedString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Produces an empty wrapper with a null handle and _isOwner left false.
		/// </summary>
		public unsafe OCTDataStd_ListOfExtendedString(OCDummy dummy)
		{
			NativeHandle = (void*)0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe TDataStd_ListOfExtendedString* GetHandle()
		{
			var ret = (TDataStd_ListOfExtendedString*)NativeHandle;
			return ret;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Cleanup runs through the overridable Dispose(bool), then finalization is suppressed.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
