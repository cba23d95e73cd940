/*
 * Keeps a raw native RWStepShape_RWVertexPoint pointer for managed callers. The constructors store
 * the pointer as given, without allocating or copying, and GetHandle casts it back to its typed
 * form. Every release path ends in __OCCleanUp__: CleanUpOnDestruct, CleanUpOnFinalize and both
 * Dispose overloads.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
 	public partial class OCRWStepShape_RWVertexPoint : IDisposable
	{
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)] public unsafe void* NativeHandle;
		/// <summary>
		/// True after the one-argument constructor, the caller's value after the two-argument one,
		/// and false by default after the OCDummy one.
		/// </summary>
		protected bool _isOwner;
		public unsafe OCRWStepShape_RWVertexPoint(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepShape_RWVertexPoint(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		
		public unsafe OCRWStepShape_RWVertexPoint(OCDummy dummy)
		{
			NativeHandle = (void*)0;
			
		}
		
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe RWStepShape_RWVertexPoint* GetHandle()
		{
			RWStepShape_RWVertexPoint* ptr = (RWStepShape_RWVertexPoint*)NativeHandle;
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
