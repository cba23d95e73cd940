namespace VelreNex
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class OCStepToGeom_MakeSweptSurface : IDisposable
	{
		/// <summary>
		/// Hidden from IntelliSense. It is null for a wrapper made through the OCDummy constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner = false;

#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSweptSurface..ctor; the built copy is in dataexchange.generated.cs
		public unsafe OCStepToGeom_MakeSweptSurface(void* handle)
		  : this(handle, true)
		{
		}
#endif

		/// <summary>
		/// Runs the OCDummy constructor first, then stores handle and the caller's ownership flag.
		/// </summary>
		public unsafe OCStepToGeom_MakeSweptSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: this((OCDummy)null)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCStepToGeom_MakeSweptSurface(OCDummy dummy)
		{
			NativeHandle = (void*)0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe StepToGeom_MakeSweptSurface* GetHandle()
		{
			global::StepToGeom_MakeSweptSurface* nativeHandle;
			return nativeHandle = (global::StepToGeom_MakeSweptSurface*)NativeHandle;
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
		  // Done after cleanup so no finalization pass repeats it and releases the native object
		  // twice.
		  GC.SuppressFinalize(this);
		}
	}
}
