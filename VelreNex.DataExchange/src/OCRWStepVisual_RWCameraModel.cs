/*
 * Stores a native RWStepVisual_RWCameraModel pointer unchanged and returns it typed from
 * GetHandle. The pointer is never allocated or copied here, and all four cleanup members lead to
 * the same __OCCleanUp__ call.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
 	public partial class OCRWStepVisual_RWCameraModel : IDisposable
	{
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)] public unsafe void* NativeHandle;
		/// <summary>
		/// Records whether this wrapper was told it owns the pointer: true in the one-argument
		/// constructor, the caller's choice in the two-argument one.
		/// </summary>
		protected bool _isOwner;
		public unsafe OCRWStepVisual_RWCameraModel(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepVisual_RWCameraModel(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		
		public unsafe OCRWStepVisual_RWCameraModel(OCDummy dummy)
		{
			NativeHandle = (void*)0;
			
		}
		
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe RWStepVisual_RWCameraModel* GetHandle()
		{
			RWStepVisual_RWCameraModel* ptr = (RWStepVisual_RWCameraModel*)NativeHandle;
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
			// Either value of A_0 leads to __OCCleanUp__.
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
