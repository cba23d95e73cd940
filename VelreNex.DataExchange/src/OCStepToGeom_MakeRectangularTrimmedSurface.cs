namespace VelreNex
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class OCStepToGeom_MakeRectangularTrimmedSurface : IDisposable
	{
		/// <summary>
		/// Hidden from IntelliSense. It is null when the wrapper was built through the OCDummy
		/// constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner = false;

		/// <summary>
		/// Takes ownership by default. Pass false to the two-argument form when the native object
		/// is owned elsewhere.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeRectangularTrimmedSurface..ctor; the built copy is in dataexchange.generated.cs
		public unsafe OCStepToGeom_MakeRectangularTrimmedSurface(void* handle)
		  : this(handle, true)
		{
		}
#endif

		public unsafe OCStepToGeom_MakeRectangularTrimmedSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: this((OCDummy)null)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCStepToGeom_MakeRectangularTrimmedSurface(OCDummy dummy)
		{
			NativeHandle = (void*)0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe StepToGeom_MakeRectangularTrimmedSurface* GetHandle()
		{
			global::StepToGeom_MakeRectangularTrimmedSurface* nativeHandle;
			return nativeHandle = (global::StepToGeom_MakeRectangularTrimmedSurface*)NativeHandle;
		}

		private void OnDestroy()
		{
		  __OCCleanUp__();
		}

		private void OnFinalize()
		{
		  __OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		  if (disposing)
		  {
		    __OCCleanUp__();
		  }
		  else
		  {
		    __OCCleanUp__();
		  }
		}

		public void Dispose()
		{
		  Dispose(true);
		  // Called after cleanup so the GC does not finalize this object again.
		  GC.SuppressFinalize(this);
		}
	}
}
