using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public partial class OCRWStepShape_RWEdgeBasedWireframeModel: System.IDisposable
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
		public unsafe OCRWStepShape_RWEdgeBasedWireframeModel(void*handle)
		{
			// The pointer is stored without copying, and ownership defaults to true.
			NativeHandle=handle;
			_isOwner=true;
		}

		/// <summary>
		/// Wraps an existing native object and stores the pointer in 'this.NativeHandle'
		/// </summary>
		public unsafe OCRWStepShape_RWEdgeBasedWireframeModel(void*handle,[MarshalAs(UnmanagedType.U1)]bool isOwner)
		{
			NativeHandle=handle;
			_isOwner=isOwner;
		}


		/// <summary>
		/// Construct an empty object with a null pointer in 'this.NativeHandle'
		/// </summary>
		public unsafe OCRWStepShape_RWEdgeBasedWireframeModel(OCDummy dummy)
		{
			// _isOwner is left at its default of false, so this empty wrapper is not marked as
			// owner.
			NativeHandle=null;
		}


		/// <summary>Retrieves the pointer to the native object and casts it to the correct type</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepShape_RWEdgeBasedWireframeModel*GetHandle()
		{			
			global::RWStepShape_RWEdgeBasedWireframeModel *ret=(global::RWStepShape_RWEdgeBasedWireframeModel*)NativeHandle;
			return ret;
		}

		/// <summary>
		/// Both the explicit and finalizer paths call the same __OCCleanUp__, so one routine
		/// handles the release.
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
		/// Lets corrupted-state exceptions from native cleanup, such as access violations, reach
		/// managed handling in this method under .NET Framework 4.0.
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
			// This is placed after Dispose(true) so that a throwing cleanup leaves finalization
			// still scheduled.
			GC.SuppressFinalize(this);
		}

	}
}
