/*
 * Wraps a native IntCurvesFace_ShapeIntersector pointer for .NET code. The constructors store the
 * pointer as given and GetHandle casts it back. Disposal, by either Dispose or the finalizer, goes
 * through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCIntCurvesFace_ShapeIntersector : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCIntCurvesFace_ShapeIntersector(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Stores handle unchanged and takes ownership from isOwner rather than assuming it.
		/// </summary>
		public unsafe OCIntCurvesFace_ShapeIntersector(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Leaves NativeHandle null and _isOwner false.
		/// </summary>
		public unsafe OCIntCurvesFace_ShapeIntersector(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::IntCurvesFace_ShapeIntersector* GetHandle()
		{
			global::IntCurvesFace_ShapeIntersector* result = (global::IntCurvesFace_ShapeIntersector*)NativeHandle;
			return result;
		}

		/// <summary>
		/// Runs only if Dispose was never called, since Dispose suppresses finalization.
		/// </summary>
		~OCIntCurvesFace_ShapeIntersector()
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

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
