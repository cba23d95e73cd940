/*
 * Wraps a native BRepFill_MyLeastSquareOfComputeCLine pointer and exposes two reads on it. IsDone
 * returns a flag from Module1.cebu, and Value returns an AppParCurves_MultiCurve from cebv. There
 * is no copy constructor, so instances come only from an existing pointer or the OCDummy form.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public partial class OCBRepFill_MyLeastSquareOfComputeCLine : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCBRepFill_MyLeastSquareOfComputeCLine(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCBRepFill_MyLeastSquareOfComputeCLine(void* handle, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCBRepFill_MyLeastSquareOfComputeCLine(OCDummy dummy)
		{
			NativeHandle = null;
		}

		public unsafe bool IsDone()
		{
			// The uint flag from cebu is converted to bool by OCConverter.
			uint val = global::Module1.cebu((global::BRepFill_MyLeastSquareOfComputeCLine*)NativeHandle);
			bool result = OCConverter.StandardBooleanToBoolean(val);
			return result;
		}

		public unsafe OCAppParCurves_MultiCurve Value()
		{
			OCAppParCurves_MultiCurve result = null;
			global::AppParCurves_MultiCurve* first = global::Module1.cebv((global::BRepFill_MyLeastSquareOfComputeCLine*)NativeHandle);
			// The result wrapper is created with isOwner false, marking it as not owning the
			// pointer cebv returned. Each call builds a new managed wrapper.
			result = new OCAppParCurves_MultiCurve(first, false);
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::BRepFill_MyLeastSquareOfComputeCLine* GetHandle()
		{
			return (global::BRepFill_MyLeastSquareOfComputeCLine*)NativeHandle;
		}

		private void ReleaseOnDispose()
		{
			__OCCleanUp__();
		}

		private void ReleaseOnFinalize()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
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
