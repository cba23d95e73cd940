namespace VelreNex
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class OCStepToGeom_MakeSurfaceOfLinearExtrusion : IDisposable
	{
		/// <summary>
		/// Raw native pointer, hidden from the editor. It stays zero until a handle constructor
		/// stores one.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSurfaceOfLinearExtrusion.NativeHandle; the built copy is in dataexchange.generated.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

		protected bool _isOwner = false;

#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSurfaceOfLinearExtrusion..ctor; the built copy is in dataexchange.generated.cs
		public unsafe OCStepToGeom_MakeSurfaceOfLinearExtrusion(void* handle)
		  : this(handle, true)
		{
		}
#endif

		/// <summary>
		/// isOwner is marshalled as one byte. Chaining through OCDummy nulls NativeHandle before it
		/// is set here.
		/// </summary>
		public unsafe OCStepToGeom_MakeSurfaceOfLinearExtrusion(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: this((OCDummy)null)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCStepToGeom_MakeSurfaceOfLinearExtrusion(OCDummy dummy)
		{
			NativeHandle = (void*)0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe StepToGeom_MakeSurfaceOfLinearExtrusion* GetHandle()
		{
			global::StepToGeom_MakeSurfaceOfLinearExtrusion* nativeHandle;
			return nativeHandle = (global::StepToGeom_MakeSurfaceOfLinearExtrusion*)NativeHandle;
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
		  // Follows cleanup so finalization does not run it a second time.
		  GC.SuppressFinalize(this);
		}
	}
}
