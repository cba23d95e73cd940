namespace VelreNex
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class OCStepToGeom_MakeTrimmedCurve : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner = false;

		/// <summary>
		/// The one-argument form takes ownership of handle.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeTrimmedCurve..ctor; the built copy is in dataexchange.generated.cs
		public unsafe OCStepToGeom_MakeTrimmedCurve(void* handle)
		  : this(handle, true)
		{
		}
#endif

		/// <summary>
		/// Goes through the OCDummy constructor first, which leaves NativeHandle null until it is
		/// assigned here.
		/// </summary>
		public unsafe OCStepToGeom_MakeTrimmedCurve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: this((OCDummy)null)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCStepToGeom_MakeTrimmedCurve(OCDummy dummy)
		{
			NativeHandle = (void*)0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe StepToGeom_MakeTrimmedCurve* GetHandle()
		{
			global::StepToGeom_MakeTrimmedCurve* nativeHandle;
			return nativeHandle = (global::StepToGeom_MakeTrimmedCurve*)NativeHandle;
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
		  // Comes after cleanup so the GC does not finalize and clean up again.
		  GC.SuppressFinalize(this);
		}
	}
}
