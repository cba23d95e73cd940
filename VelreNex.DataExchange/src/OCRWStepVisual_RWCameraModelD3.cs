/*
 * Keeps a raw RWStepVisual_RWCameraModelD3 pointer exactly as supplied and gives it back typed
 * through GetHandle. Nothing here allocates native memory, and Dispose, CleanUpOnDestruct and
 * CleanUpOnFinalize all end in one __OCCleanUp__ call.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
 	public partial class OCRWStepVisual_RWCameraModelD3 : IDisposable
	{
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)] public unsafe void* NativeHandle;
		/// <summary>
		/// Set only by the constructors: true for the one-argument form, the supplied flag for the
		/// two-argument form, and default false for the OCDummy form.
		/// </summary>
		protected bool _isOwner;
		public unsafe OCRWStepVisual_RWCameraModelD3(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepVisual_RWCameraModelD3(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		
		public unsafe OCRWStepVisual_RWCameraModelD3(OCDummy dummy)
		{
			NativeHandle = (void*)0;
			
		}
		
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe RWStepVisual_RWCameraModelD3* GetHandle()
		{
			RWStepVisual_RWCameraModelD3* ptr = (RWStepVisual_RWCameraModelD3*)NativeHandle;
			return ptr;
		}
		
	private void CleanUpOnDestruct()
	{
		__OCCleanUp__();
	}


	private void CleanUpOnFinalize()
	{
		__OCCleanUp__();
	}


		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
		protected virtual void Dispose([MarshalAs( UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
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
			// If cleanup throws, SuppressFinalize is skipped and finalization is not suppressed.
			Dispose(true);
			GC.SuppressFinalize(this); 
		}
	}
}
