/*
 * Stores a native Law_BSplineKnotSplitting pointer as given and releases it through __OCCleanUp__
 * when disposed. The owner flag defaults to true, comes from the caller in the two-argument
 * constructor, and stays false with the OCDummy constructor, which also leaves the pointer null.
 */
#region

using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

#endregion

namespace VelreNex
{
	public partial class OCLaw_BSplineKnotSplitting : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCLaw_BSplineKnotSplitting(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCLaw_BSplineKnotSplitting(void* handle,
			[MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCLaw_BSplineKnotSplitting(OCDummy dummy)
		{
			// _isOwner is not assigned here, so it keeps its default false.
			NativeHandle = (void*) 0L;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Law_BSplineKnotSplitting* GetHandle()
		{
			return (Law_BSplineKnotSplitting*) NativeHandle;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Cleanup does not depend on disposing, so every Dispose(bool) call does the same
			// work.
			__OCCleanUp__();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
