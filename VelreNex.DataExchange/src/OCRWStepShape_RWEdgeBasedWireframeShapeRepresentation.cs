using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public partial class OCRWStepShape_RWEdgeBasedWireframeShapeRepresentation: System.IDisposable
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
		public unsafe OCRWStepShape_RWEdgeBasedWireframeShapeRepresentation(void*handle)
		{
			// The pointer is stored with no copy, and the wrapper owns it by default.
			NativeHandle=handle;
			_isOwner=true;
		}

		/// <summary>
		/// Wraps an existing native object and stores the pointer in 'this.NativeHandle'
		/// </summary>
		public unsafe OCRWStepShape_RWEdgeBasedWireframeShapeRepresentation(void*handle,[MarshalAs(UnmanagedType.U1)]bool isOwner)
		{
			NativeHandle=handle;
			_isOwner=isOwner;
		}


		/// <summary>
		/// Construct an empty object with a null pointer in 'this.NativeHandle'
		/// </summary>
		public unsafe OCRWStepShape_RWEdgeBasedWireframeShapeRepresentation(OCDummy dummy)
		{
			// _isOwner stays false because this constructor never sets it.
			NativeHandle=null;
		}


		/// <summary>Retrieves the pointer to the native object and casts it to the correct type</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepShape_RWEdgeBasedWireframeShapeRepresentation*GetHandle()
		{			
			global::RWStepShape_RWEdgeBasedWireframeShapeRepresentation *ret=(global::RWStepShape_RWEdgeBasedWireframeShapeRepresentation*)NativeHandle;
			return ret;
		}

		/// <summary>
		/// Both paths route to the same __OCCleanUp__, so releasing through Dispose or through
		/// finalization behaves the same.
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
		/// Corrupted-state exceptions such as access violations are not delivered to managed code
		/// on .NET Framework 4.0 unless a method opts in, as this one does.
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
			// Suppression comes after cleanup, so the finalizer remains as a fallback if
			// Dispose(true) throws.
			GC.SuppressFinalize(this);
		}

	}
}
