/*
 * Holds a native RWStepVisual_RWBackgroundColour pointer for managed code. The constructors assign
 * it directly and GetHandle reinterprets it as the typed pointer. Dispose, CleanUpOnDestruct and
 * CleanUpOnFinalize each call __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
 	public partial class OCRWStepVisual_RWBackgroundColour : IDisposable
	{
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)] public unsafe void* NativeHandle;
		/// <summary>
		/// Only the two-argument constructor lets the caller choose; the one-argument constructor
		/// forces true and the OCDummy one leaves the default false.
		/// </summary>
		protected bool _isOwner;
		public unsafe OCRWStepVisual_RWBackgroundColour(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepVisual_RWBackgroundColour(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		
		public unsafe OCRWStepVisual_RWBackgroundColour(OCDummy dummy)
		{
			NativeHandle = (void*)0;
			
		}
		
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe RWStepVisual_RWBackgroundColour* GetHandle()
		{
			RWStepVisual_RWBackgroundColour* ptr = (RWStepVisual_RWBackgroundColour*)NativeHandle;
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
			// Cleanup runs first, then SuppressFinalize takes the object out of finalization
			// because cleanup has already happened.
			Dispose(true);
			GC.SuppressFinalize(this); 
		}
	}
}
