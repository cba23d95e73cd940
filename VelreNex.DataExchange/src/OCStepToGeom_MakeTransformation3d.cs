namespace VelreNex
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class OCStepToGeom_MakeTransformation3d : IDisposable
	{
		/// <summary>
		/// Raw native pointer hidden from the editor. It stays null until one of the handle
		/// constructors sets it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner = false;

		/// <summary>
		/// Ownership defaults to true. Pass false when something else releases the native object.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeTransformation3d..ctor; the built copy is in dataexchange.generated.cs
		public unsafe OCStepToGeom_MakeTransformation3d(void* handle)
		  : this(handle, true)
		{
		}
#endif

		public unsafe OCStepToGeom_MakeTransformation3d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: this((OCDummy)null)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCStepToGeom_MakeTransformation3d(OCDummy dummy)
		{
			NativeHandle = (void*)0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe StepToGeom_MakeTransformation3d* GetHandle()
		{
			global::StepToGeom_MakeTransformation3d* nativeHandle;
			return nativeHandle = (global::StepToGeom_MakeTransformation3d*)NativeHandle;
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
		  // Suppressed only after cleanup, so cleanup runs once.
		  GC.SuppressFinalize(this);
		}
	}
}
