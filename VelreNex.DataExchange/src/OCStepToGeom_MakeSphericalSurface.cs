namespace VelreNex
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class OCStepToGeom_MakeSphericalSurface : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner = false;

#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSphericalSurface..ctor; the built copy is in dataexchange.generated.cs
		public unsafe OCStepToGeom_MakeSphericalSurface(void* handle)
		  : this(handle, true)
		{
		}
#endif

		/// <summary>
		/// Chains to the OCDummy constructor first, so NativeHandle stays null until the caller's
		/// handle is stored below.
		/// </summary>
		public unsafe OCStepToGeom_MakeSphericalSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: this((OCDummy)null)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCStepToGeom_MakeSphericalSurface(OCDummy dummy)
		{
			NativeHandle = (void*)0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe StepToGeom_MakeSphericalSurface* GetHandle()
		{
			global::StepToGeom_MakeSphericalSurface* nativeHandle;
			return nativeHandle = (global::StepToGeom_MakeSphericalSurface*)NativeHandle;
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
		  // Both branches run the same cleanup, so explicit disposal and the finalization path
		  // release alike.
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
		  // Suppressed after cleanup so finalization does not repeat it.
		  GC.SuppressFinalize(this);
		}
	}
}
