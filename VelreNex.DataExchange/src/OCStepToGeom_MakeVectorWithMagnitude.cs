namespace VelreNex
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class OCStepToGeom_MakeVectorWithMagnitude : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner = false;

		/// <summary>
		/// Defaults to owning handle. Use the two-argument form with false for a pointer owned
		/// elsewhere.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeVectorWithMagnitude..ctor; the built copy is in dataexchange.generated.cs
		public unsafe OCStepToGeom_MakeVectorWithMagnitude(void* handle)
		  : this(handle, true)
		{
		}
#endif

		public unsafe OCStepToGeom_MakeVectorWithMagnitude(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: this((OCDummy)null)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCStepToGeom_MakeVectorWithMagnitude(OCDummy dummy)
		{
			NativeHandle = (void*)0;
		}

		/// <summary>
		/// Only casts NativeHandle. No copy is made, and null comes back for an OCDummy-built
		/// wrapper.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe StepToGeom_MakeVectorWithMagnitude* GetHandle()
		{
			global::StepToGeom_MakeVectorWithMagnitude* nativeHandle;
			return nativeHandle = (global::StepToGeom_MakeVectorWithMagnitude*)NativeHandle;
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
		  // Suppressed after cleanup so it is not run again.
		  GC.SuppressFinalize(this);
		}
	}
}
