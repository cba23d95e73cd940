using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public partial class OCRWStepShape_RWDimensionalSizeWithPath: System.IDisposable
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
		public unsafe OCRWStepShape_RWDimensionalSizeWithPath(void*handle)
		{
			// The pointer is stored as given, with no copy, and by default the wrapper takes
			// ownership of it.
			NativeHandle=handle;
			_isOwner=true;
		}

		/// <summary>
		/// Wraps an existing native object and stores the pointer in 'this.NativeHandle'
		/// </summary>
		public unsafe OCRWStepShape_RWDimensionalSizeWithPath(void*handle,[MarshalAs(UnmanagedType.U1)]bool isOwner)
		{
			NativeHandle=handle;
			_isOwner=isOwner;
		}


		/// <summary>
		/// Construct an empty object with a null pointer in 'this.NativeHandle'
		/// </summary>
		public unsafe OCRWStepShape_RWDimensionalSizeWithPath(OCDummy dummy)
		{
			// _isOwner keeps its default of false, so an empty wrapper starts out owning nothing.
			NativeHandle=null;
		}


		/// <summary>Retrieves the pointer to the native object and casts it to the correct type</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepShape_RWDimensionalSizeWithPath*GetHandle()
		{			
			// This is a plain cast with no null check, so an empty wrapper yields a null pointer.
			global::RWStepShape_RWDimensionalSizeWithPath *ret=(global::RWStepShape_RWDimensionalSizeWithPath*)NativeHandle;
			return ret;
		}

		/// <summary>
		/// The dispose path and the finalizer path both end in the same __OCCleanUp__, so the
		/// release is identical either way.
		/// </summary>
		void __CCleanUp__()
		{
			__OCCleanUp__();
		}
		void __CFinalizerCleanup__()
		{
			__OCCleanUp__();
		}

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
			// This is called only after Dispose(true) returns, so if cleanup throws, the object
			// stays registered for finalization.
			GC.SuppressFinalize(this);
		}

	}
}
