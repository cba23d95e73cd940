namespace VelreNex
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class OCStepToGeom_MakeSurface : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner = false;

		/// <summary>
		/// The one-argument form always marks the wrapper as owner of handle.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSurface..ctor; the built copy is in dataexchange.generated.cs
		public unsafe OCStepToGeom_MakeSurface(void* handle)
		  : this(handle, true)
		{
		}
#endif

		public unsafe OCStepToGeom_MakeSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: this((OCDummy)null)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCStepToGeom_MakeSurface(OCDummy dummy)
		{
			NativeHandle = (void*)0;
		}

		/// <summary>
		/// Only casts NativeHandle. It returns null for a wrapper built from OCDummy.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe StepToGeom_MakeSurface* GetHandle()
		{
			global::StepToGeom_MakeSurface* nativeHandle;
			return nativeHandle = (global::StepToGeom_MakeSurface*)NativeHandle;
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
		  // Keeps the GC from finalizing an object whose cleanup already ran.
		  GC.SuppressFinalize(this);
		}
	}
}
