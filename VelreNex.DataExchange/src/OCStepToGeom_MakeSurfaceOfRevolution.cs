namespace VelreNex
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class OCStepToGeom_MakeSurfaceOfRevolution : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner = false;

		/// <summary>
		/// Defaults to owning the native object. Use isOwner = false for a pointer released
		/// elsewhere.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSurfaceOfRevolution..ctor; the built copy is in dataexchange.generated.cs
		public unsafe OCStepToGeom_MakeSurfaceOfRevolution(void* handle)
		  : this(handle, true)
		{
		}
#endif

		public unsafe OCStepToGeom_MakeSurfaceOfRevolution(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: this((OCDummy)null)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCStepToGeom_MakeSurfaceOfRevolution(OCDummy dummy)
		{
			NativeHandle = (void*)0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe StepToGeom_MakeSurfaceOfRevolution* GetHandle()
		{
			global::StepToGeom_MakeSurfaceOfRevolution* nativeHandle;
			return nativeHandle = (global::StepToGeom_MakeSurfaceOfRevolution*)NativeHandle;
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
		  // The disposing flag does not change what runs: both branches call the same cleanup.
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
		  // Suppressing after cleanup stops the GC from finalizing and cleaning up again.
		  GC.SuppressFinalize(this);
		}
	}
}
