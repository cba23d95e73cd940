using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public partial class OCRWStepShape_RWEdgeCurve: System.IDisposable
	{
		/// <summary>
		/// This is the handle which stores the pointer to the underlying C++ object
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void*NativeHandle;

		/// <summary>
		/// Whether or not this object is owned and deleted when the ".NET wrapper" object goes away
		/// </summary>
		protected bool _isOwner;

		/// <summary>
		/// Wraps an existing native object and stores the pointer in 'this.NativeHandle'
		/// </summary>
		public unsafe OCRWStepShape_RWEdgeCurve(void*handle)
		{
			// The pointer is stored as given, and the wrapper becomes its owner by default.
			NativeHandle=handle;
			_isOwner=true;
		}

		/// <summary>
		/// Wraps an existing native object and stores the pointer in 'this.NativeHandle'
		/// </summary>
		public unsafe OCRWStepShape_RWEdgeCurve(void*handle,[MarshalAs(UnmanagedType.U1)]bool isOwner)
		{
			NativeHandle=handle;
			_isOwner=isOwner;
		}


		/// <summary>
		/// Construct an empty object with a null pointer in 'this.NativeHandle'
		/// </summary>
		public unsafe OCRWStepShape_RWEdgeCurve(OCDummy dummy)
		{
			// This leaves _isOwner at false, so the empty wrapper does not claim ownership.
			NativeHandle=null;
		}


		/// <summary>Retrieves the pointer to the native object and casts it to the correct type</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepShape_RWEdgeCurve*GetHandle()
		{			
			global::RWStepShape_RWEdgeCurve *ret=(global::RWStepShape_RWEdgeCurve*)NativeHandle;
			return ret;
		}

		/// <summary>
		/// Disposing and finalizing both end in __OCCleanUp__, so the release logic lives in one
		/// place.
		/// </summary>
		void __CCleanUp__()
		{
			__OCCleanUp__();
		}
		void __CFinalizerCleanup__()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Opts this method into corrupted-state exceptions such as native access violations, which
		/// .NET Framework 4.0 hides from managed handlers by default.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if(disposing)
			{
				__CCleanUp__();
			}
			else
			{
				__CFinalizerCleanup__();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// This runs only after cleanup returns, so the finalizer stays registered if
			// Dispose(true) throws.
			GC.SuppressFinalize(this);
		}

	}
}
