/*
 * Keeps a native IntCurveSurface_ThePolygonOfHInter pointer in NativeHandle and hands it back
 * typed through GetHandle. Its lifetime follows the IDisposable pattern, with Dispose and the
 * finalizer both calling __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCIntCurveSurface_ThePolygonOfHInter : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCIntCurveSurface_ThePolygonOfHInter(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCIntCurveSurface_ThePolygonOfHInter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Creates an empty wrapper, with NativeHandle null and _isOwner left at false.
		/// </summary>
		public unsafe OCIntCurveSurface_ThePolygonOfHInter(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::IntCurveSurface_ThePolygonOfHInter* GetHandle()
		{
			global::IntCurveSurface_ThePolygonOfHInter* result = (global::IntCurveSurface_ThePolygonOfHInter*)NativeHandle;
			return result;
		}

		~OCIntCurveSurface_ThePolygonOfHInter()
		{
			Dispose(false);
		}

		/// <summary>
		/// The disposing flag only picks between two branches that both call __OCCleanUp__, so
		/// explicit cleanup and finalizer cleanup do the same work.
		/// </summary>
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

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
