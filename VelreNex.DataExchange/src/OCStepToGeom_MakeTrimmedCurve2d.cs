namespace VelreNex
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class OCStepToGeom_MakeTrimmedCurve2d : IDisposable
	{
		/// <summary>
		/// Hidden from IntelliSense. It stays null for a wrapper built through the OCDummy
		/// constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner = false;

#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeTrimmedCurve2d..ctor; the built copy is in dataexchange.generated.cs
		public unsafe OCStepToGeom_MakeTrimmedCurve2d(void* handle)
		  : this(handle, true)
		{
		}
#endif

		public unsafe OCStepToGeom_MakeTrimmedCurve2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: this((OCDummy)null)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCStepToGeom_MakeTrimmedCurve2d(OCDummy dummy)
		{
			NativeHandle = (void*)0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe StepToGeom_MakeTrimmedCurve2d* GetHandle()
		{
			global::StepToGeom_MakeTrimmedCurve2d* nativeHandle;
			return nativeHandle = (global::StepToGeom_MakeTrimmedCurve2d*)NativeHandle;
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
		  // Either branch runs the same cleanup, so disposal and finalization release alike.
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
		  // Follows cleanup so finalization does not repeat it.
		  GC.SuppressFinalize(this);
		}
	}
}
