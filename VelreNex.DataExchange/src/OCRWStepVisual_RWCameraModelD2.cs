/*
 * Carries a native RWStepVisual_RWCameraModelD2 pointer for managed callers; it is taken from the
 * constructor as is and cast back in GetHandle. The public Dispose runs Dispose(true) and then
 * SuppressFinalize, and every cleanup path calls __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
 	public partial class OCRWStepVisual_RWCameraModelD2 : IDisposable
	{
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)] public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCRWStepVisual_RWCameraModelD2(void* handle)
		{
			// The caller's pointer is kept as is, and this wrapper is marked as its owner.
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepVisual_RWCameraModelD2(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		
		/// <summary>
		/// The OCDummy argument is not read; the result is an empty wrapper with a zero pointer and
		/// _isOwner left false.
		/// </summary>
		public unsafe OCRWStepVisual_RWCameraModelD2(OCDummy dummy)
		{
			NativeHandle = (void*)0;
			
		}
		
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe RWStepVisual_RWCameraModelD2* GetHandle()
		{
			RWStepVisual_RWCameraModelD2* ptr = (RWStepVisual_RWCameraModelD2*)NativeHandle;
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
			Dispose(true);
			GC.SuppressFinalize(this); 
		}
	}
}
