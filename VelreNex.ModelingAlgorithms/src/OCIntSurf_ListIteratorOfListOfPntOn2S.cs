/*
 * Holds a raw native pointer in a disposable managed object. A constructor records the pointer and
 * whether this object owns it, and GetHandle gives the same pointer back typed as
 * IntSurf_ListIteratorOfListOfPntOn2S*. Disposal goes through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace VelreNex
{

	public partial class OCIntSurf_ListIteratorOfListOfPntOn2S : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		/// <summary>
		/// This is true after the one-argument constructor and the caller's value after the
		/// two-argument one. The OCDummy constructor never sets it, so it keeps the default false.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCIntSurf_ListIteratorOfListOfPntOn2S(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCIntSurf_ListIteratorOfListOfPntOn2S(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCIntSurf_ListIteratorOfListOfPntOn2S(OCDummy dummy)
		{
			// The OCDummy constructor makes a wrapper with no native object: NativeHandle is null.
			NativeHandle = ((IntPtr)0).ToPointer();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntSurf_ListIteratorOfListOfPntOn2S* GetHandle()
		{
			IntSurf_ListIteratorOfListOfPntOn2S* result = (IntSurf_ListIteratorOfListOfPntOn2S*)NativeHandle;
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// Both branches make the same call, so cleanup is the same for either argument.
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
			// This runs only after Dispose(true) has returned, so the runtime skips finalization
			// for an object already cleaned up.
			GC.SuppressFinalize(this);
		}
	}
}
