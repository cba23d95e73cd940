namespace VelreNex
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class OCStepToGeom_MakeTransformation2d : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeTransformation2d.NativeHandle; the built copy is in dataexchange.generated.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

		protected bool _isOwner = false;

#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeTransformation2d..ctor; the built copy is in dataexchange.generated.cs
		public unsafe OCStepToGeom_MakeTransformation2d(void* handle)
		  : this(handle, true)
		{
		}
#endif

		/// <summary>
		/// The OCDummy chain sets NativeHandle to null before handle and isOwner are stored.
		/// </summary>
		public unsafe OCStepToGeom_MakeTransformation2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: this((OCDummy)null)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCStepToGeom_MakeTransformation2d(OCDummy dummy)
		{
			NativeHandle = (void*)0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe StepToGeom_MakeTransformation2d* GetHandle()
		{
			global::StepToGeom_MakeTransformation2d* nativeHandle;
			return nativeHandle = (global::StepToGeom_MakeTransformation2d*)NativeHandle;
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
		  // Both branches call the same cleanup, so the flag changes nothing about what is
		  // released.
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
		  // Placed after cleanup so finalization does not release a second time.
		  GC.SuppressFinalize(this);
		}
	}
}
