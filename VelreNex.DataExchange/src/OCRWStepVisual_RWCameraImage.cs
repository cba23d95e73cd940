/*
 * Wraps a raw RWStepVisual_RWCameraImage pointer, which the constructors take as given and
 * GetHandle hands back typed. Nothing here allocates or copies native memory. Every cleanup entry
 * point, including both Dispose overloads, calls __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
 	public partial class OCRWStepVisual_RWCameraImage : IDisposable
	{
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)] public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCRWStepVisual_RWCameraImage(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepVisual_RWCameraImage(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		
		public unsafe OCRWStepVisual_RWCameraImage(OCDummy dummy)
		{
			// Leaves _isOwner at false and NativeHandle at zero, so GetHandle returns a null typed
			// pointer.
			NativeHandle = (void*)0;
			
		}
		
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe RWStepVisual_RWCameraImage* GetHandle()
		{
			RWStepVisual_RWCameraImage* ptr = (RWStepVisual_RWCameraImage*)NativeHandle;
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
			// Dispose(true) is called first, so if cleanup throws, SuppressFinalize is never
			// reached and finalization is not suppressed.
			Dispose(true);
			GC.SuppressFinalize(this); 
		}
	}
}
