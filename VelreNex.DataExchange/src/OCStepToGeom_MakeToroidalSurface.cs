namespace VelreNex
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class OCStepToGeom_MakeToroidalSurface : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeToroidalSurface.NativeHandle; the built copy is in dataexchange.generated.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

		protected bool _isOwner = false;

		/// <summary>
		/// Marks the wrapper as owner. The two-argument form with false wraps a pointer owned
		/// elsewhere.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeToroidalSurface..ctor; the built copy is in dataexchange.generated.cs
		public unsafe OCStepToGeom_MakeToroidalSurface(void* handle)
		  : this(handle, true)
		{
		}
#endif

		public unsafe OCStepToGeom_MakeToroidalSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: this((OCDummy)null)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCStepToGeom_MakeToroidalSurface(OCDummy dummy)
		{
			NativeHandle = (void*)0;
		}

		/// <summary>
		/// A plain cast with no ownership change. It returns null for an OCDummy-built wrapper.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe StepToGeom_MakeToroidalSurface* GetHandle()
		{
			global::StepToGeom_MakeToroidalSurface* nativeHandle;
			return nativeHandle = (global::StepToGeom_MakeToroidalSurface*)NativeHandle;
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
		  // Keeps the GC from finalizing this object once cleanup has run.
		  GC.SuppressFinalize(this);
		}
	}
}
