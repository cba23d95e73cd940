/*
 * Holds a native IntTools_Root pointer in a disposable managed object. A constructor records the
 * pointer and whether this object owns it, and GetHandle returns it typed. Dispose in either form
 * ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace VelreNex
{

	public partial class OCIntTools_Root : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		/// <summary>
		/// This is true after the one-argument constructor and the caller's choice after the
		/// two-argument one. It is default false after the OCDummy constructor.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCIntTools_Root(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCIntTools_Root(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCIntTools_Root(OCDummy dummy)
		{
			// Results in a null NativeHandle.
			NativeHandle = ((IntPtr)0).ToPointer();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_Root* GetHandle()
		{
			IntTools_Root* result = (IntTools_Root*)NativeHandle;
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// The same cleanup runs for true and false.
			if (A_0)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Comes after Dispose(true), so the runtime does not finalize this object.
			GC.SuppressFinalize(this);
		}
	}
}
