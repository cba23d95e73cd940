/*
 * Wraps a StepVisual_CameraModel native handle beneath OCStepGeom_GeometricRepresentationItem.
 * Each pointer constructor allocates 8 bytes, copies the handle value there, registers the block
 * through NativeModule.BeginHandleScope and stores it in NativeHandle. The OCDummy constructor
 * skips all of that and leaves NativeHandle zero. OCStepVisual_CameraModelD2 and
 * OCStepVisual_CameraModelD3 derive from this class and construct through its OCDummy constructor.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCStepVisual_CameraModel : OCStepGeom_GeometricRepresentationItem
	{
	#region Constructors
		/// <summary>
		/// The base is built through its OCDummy overload, and NativeHandle is then set by this
		/// body.
		/// </summary>
		public unsafe OCStepVisual_CameraModel(void* handle): base((OCDummy)null)
		{
			bool bc = false;
			try {
			Handle_StepVisual_CameraModel* ptr = (Handle_StepVisual_CameraModel*)NativeModule.AllocateNative(8);
			Handle_StepVisual_CameraModel* copied;
			Handle_StepVisual_CameraModel* result;
			bool bc1 = false;
			try
			{
				if (ptr != (Handle_StepVisual_CameraModel*)0)
				{
					*(long*)ptr = *(long*)handle;
					NativeModule.BeginHandleScope((Handle_Standard_Transient*)ptr);
					copied = ptr;
				} else
				{
					copied = (Handle_StepVisual_CameraModel*)0;
				}
			 result = copied ;
			 bc1 = true ;
			}
			catch
			{
			 // While bc1 is still false, ptr is passed to ___CxxCallUnwindDelDtor together with
			 // DeleteHandle's address, and the exception is then rethrown to the outer catch.
			 if (bc1 == false)
			 NativeModule.___CxxCallUnwindDelDtor ((delegate*<void*, void>)(&NativeModule.DeleteHandle), (void*) ptr );
				throw;
			}
			
			 NativeHandle = (void * ) result ;
			 _isOwner = true;
			 bc = true;
			} catch { if ( bc == false )  base.Dispose (true) ; throw;}
	}

		public unsafe OCStepVisual_CameraModel(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner): base((OCDummy)null)
		{
			bool bc2 = false;
			try {
			Handle_StepVisual_CameraModel* ptr1 = (Handle_StepVisual_CameraModel*)NativeModule.AllocateNative(8);
			Handle_StepVisual_CameraModel* copied;
			Handle_StepVisual_CameraModel* result;
			bool bc3 = false;
			try
			{
				if (ptr1 != (Handle_StepVisual_CameraModel*)0)
				{
					*(long*)ptr1 = *(long*)handle;
					NativeModule.BeginHandleScope((Handle_Standard_Transient*)ptr1);
					copied = ptr1;
				} else
				{
					copied = (Handle_StepVisual_CameraModel*)0;
				}
			 result = copied ;
			 bc3 = true ;
			}
			catch
			{
			 if (bc3 == false)
			 NativeModule.___CxxCallUnwindDelDtor ((delegate*<void*, void>)(&NativeModule.DeleteHandle), (void*) ptr1 );
				throw;
			}
			
			 NativeHandle = (void * ) result ;
			 // isOwner is stored as given; the allocation and copy above do not depend on it.
			 _isOwner = isOwner;
			 bc2 = true;
			} catch { if ( bc2 == false )  base.Dispose (true) ; throw;}
		}
		
		public unsafe OCStepVisual_CameraModel(OCDummy dummy): base(dummy)
		{
			bool bc4 = false ;
			try {
			// D2 and D3 reach this line through their base call before they assign their own
			// blocks.
			NativeHandle = (void*)0;
			bc4 = true;
			} catch { if ( bc4 == false )  base.Dispose (true) ; throw;}
		}
	#endregion
	 #region Methods
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_StepVisual_CameraModel* GetHandle()
		{
			Handle_StepVisual_CameraModel* ptr = (Handle_StepVisual_CameraModel*)NativeHandle;
			return ptr;
		}
	 #endregion
	}
}
