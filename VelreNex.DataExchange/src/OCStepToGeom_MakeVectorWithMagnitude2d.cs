namespace VelreNex
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class OCStepToGeom_MakeVectorWithMagnitude2d : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner = false;

#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeVectorWithMagnitude2d..ctor; the built copy is in dataexchange.generated.cs
		public unsafe OCStepToGeom_MakeVectorWithMagnitude2d(void* handle)
		  : this(handle, true)
		{
		}
#endif

		/// <summary>
		/// isOwner crosses as a single byte. The OCDummy chain nulls NativeHandle before it is set
		/// here.
		/// </summary>
		public unsafe OCStepToGeom_MakeVectorWithMagnitude2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: this((OCDummy)null)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCStepToGeom_MakeVectorWithMagnitude2d(OCDummy dummy)
		{
			NativeHandle = (void*)0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe StepToGeom_MakeVectorWithMagnitude2d* GetHandle()
		{
			global::StepToGeom_MakeVectorWithMagnitude2d* nativeHandle;
			return nativeHandle = (global::StepToGeom_MakeVectorWithMagnitude2d*)NativeHandle;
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
		  // The flag does not change what runs: both branches call the same cleanup.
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
		  // Placed after cleanup so the GC does not finalize this object and clean up twice.
		  GC.SuppressFinalize(this);
		}
	}
}
