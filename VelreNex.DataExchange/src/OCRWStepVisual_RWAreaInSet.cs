/*
 * Stores a native RWStepVisual_RWAreaInSet pointer exactly as passed in, with no allocation or
 * copy, and exposes it typed through GetHandle. Disposal, whether explicit or through the two
 * private cleanup hooks, always reaches __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
 	public partial class OCRWStepVisual_RWAreaInSet : IDisposable
	{
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)] public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCRWStepVisual_RWAreaInSet(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepVisual_RWAreaInSet(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		
		public unsafe OCRWStepVisual_RWAreaInSet(OCDummy dummy)
		{
			// _isOwner is not assigned here, so it stays false, and GetHandle returns a null
			// pointer for as long as NativeHandle stays zero.
			NativeHandle = (void*)0;
			
		}
		
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe RWStepVisual_RWAreaInSet* GetHandle()
		{
			RWStepVisual_RWAreaInSet* ptr = (RWStepVisual_RWAreaInSet*)NativeHandle;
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
			// A_0 only picks a branch; both branches run the same cleanup.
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
