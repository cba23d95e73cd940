/*
 * Wraps a native IntCurveSurface_TheExactHInter pointer. NativeHandle holds it untyped, _isOwner
 * records ownership, and GetHandle returns it typed. Both Dispose and the finalizer end in
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCIntCurveSurface_TheExactHInter : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// True from the one-argument handle constructor, isOwner from the two-argument one, and
		/// false after the dummy constructor, which never sets it.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCIntCurveSurface_TheExactHInter(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCIntCurveSurface_TheExactHInter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCIntCurveSurface_TheExactHInter(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::IntCurveSurface_TheExactHInter* GetHandle()
		{
			global::IntCurveSurface_TheExactHInter* result = (global::IntCurveSurface_TheExactHInter*)NativeHandle;
			return result;
		}

		~OCIntCurveSurface_TheExactHInter()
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
		/// Cleans up now and suppresses finalization so __OCCleanUp__ is not reached again from the
		/// finalizer.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
