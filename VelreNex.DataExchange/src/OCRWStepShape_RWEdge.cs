using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public partial class OCRWStepShape_RWEdge: System.IDisposable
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
		public unsafe OCRWStepShape_RWEdge(void*handle)
		{
			// The pointer is kept as-is, and this overload always marks the wrapper as owner.
			NativeHandle=handle;
			_isOwner=true;
		}

		/// <summary>
		/// Wraps an existing native object and stores the pointer in 'this.NativeHandle'
		/// </summary>
		public unsafe OCRWStepShape_RWEdge(void*handle,[MarshalAs(UnmanagedType.U1)]bool isOwner)
		{
			NativeHandle=handle;
			_isOwner=isOwner;
		}


		/// <summary>
		/// Construct an empty object with a null pointer in 'this.NativeHandle'
		/// </summary>
		public unsafe OCRWStepShape_RWEdge(OCDummy dummy)
		{
			// No ownership is set, so _isOwner stays false until something changes it.
			NativeHandle=null;
		}


		/// <summary>Retrieves the pointer to the native object and casts it to the correct type</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepShape_RWEdge*GetHandle()
		{			
			global::RWStepShape_RWEdge *ret=(global::RWStepShape_RWEdge*)NativeHandle;
			return ret;
		}

		/// <summary>
		/// Both cleanup entry points forward to __OCCleanUp__, so disposing and finalizing release
		/// in the same way.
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
		/// Opts this method into corrupted-state exceptions such as access violations, which .NET
		/// Framework 4.0 otherwise keeps from managed handlers.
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
			// Finalization is suppressed only after cleanup has run, so a failed Dispose(true)
			// still leaves the finalizer in place.
			GC.SuppressFinalize(this);
		}

	}
}
