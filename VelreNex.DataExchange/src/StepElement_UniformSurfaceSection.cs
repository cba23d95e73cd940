/*
 * Wraps a native Handle_StepElement_UniformSurfaceSection as a subclass of
 * OCStepElement_SurfaceSection. Its pointer constructors call the base's OCDummy constructor,
 * which sets NativeHandle to null. They then copy the caller's handle into a slot from
 * Module1.cwns, register that slot through Module1.cwnp, and store it as this wrapper's handle.
 * GetHandle returns that pointer typed as the uniform-section handle.
 * OCRWStepElement_RWUniformSurfaceSection instead stores the pointer it is given without a copy,
 * and its Dispose calls __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VelreNex 
{
	public class OCStepElement_UniformSurfaceSection : OCStepElement_SurfaceSection
	{
			
			/// <summary>
			/// NativeHandle is null after base construction. The body sets it to a fresh copy of
			/// *handle, so handle must be a valid non-null pointer.
			/// </summary>
			public unsafe OCStepElement_UniformSurfaceSection(void* handle) : base((OCDummy)null)
			{
				try
				{
					unsafe
					{
						var temp0 = (Handle_StepElement_UniformSurfaceSection *)Module1.cwns(8);
						try
							{
								Handle_StepElement_UniformSurfaceSection * __retVal;
								// A null slot from cwns leaves NativeHandle null instead of
								// raising an error.
								if (temp0 != null)
								{
									(*temp0) = (*(Handle_StepElement_UniformSurfaceSection *)handle);
									{
										var temp3 = (Handle_Standard_Transient *) temp0;
										Module1.cwnp(temp3);
										
									}
									__retVal = temp0;
								}
								else  {__retVal = null;}
								var __ret = __retVal;
								NativeHandle = __ret;
							}
						catch  {Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), temp0);
								// The catch sends temp0 to Module1.___CxxCallUnwindDelDtor with
								// Module1.avnj and then rethrows, so a failed copy or cwnp call
								// does not keep the slot.
								throw;
							}
					}
					
					_isOwner = true;
					
					
				}
				catch
				{
					// Dispose(true) cleans up the partly constructed wrapper before the exception
					// reaches the caller.
					Dispose(true);
					throw;
				}
			} 
			/// <summary>
			/// Uses the same copy path, but the caller chooses whether this wrapper is the owner.
			/// </summary>
			public unsafe OCStepElement_UniformSurfaceSection(void* handle,[MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
			{
				try
				{
					unsafe
					{
						var temp0 = (Handle_StepElement_UniformSurfaceSection *)Module1.cwns(8);
						try
							{
								Handle_StepElement_UniformSurfaceSection * __retVal;
								if (temp0 != null)
								{
									(*temp0) = (*(Handle_StepElement_UniformSurfaceSection *)handle);
									{
										var temp3 = (Handle_Standard_Transient *) temp0;
										Module1.cwnp(temp3);
										
									}
									__retVal = temp0;
								}
								else  {__retVal = null;}
								var __ret = __retVal;
								NativeHandle = __ret;
							}
						catch  {Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), temp0);
								throw;
							}
					}
					
					_isOwner = isOwner;
					
					
				}
				catch
				{
					Dispose(true);
					throw;
				}
			} 
			/// <summary>
			/// Forwards the dummy to OCStepElement_SurfaceSection and keeps NativeHandle null.
			/// </summary>
			public unsafe OCStepElement_UniformSurfaceSection(OCDummy dummy) : base(dummy)
			{
				try
				{
					NativeHandle = null;

				}
				catch
				{
					Dispose(true);
					throw;
				}
			} 
			[EditorBrowsable(EditorBrowsableState.Never)]
			public unsafe new Handle_StepElement_UniformSurfaceSection * GetHandle()
			{ 
			    
			    return (Handle_StepElement_UniformSurfaceSection *)NativeHandle;
			}
	   
	}
	public partial class OCRWStepElement_RWUniformSurfaceSection : IDisposable
	{
		/// <summary>
		/// Pointer stored directly from the constructor argument.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]  public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCRWStepElement_RWUniformSurfaceSection(void* handle) 
		{ 
			// No copy or registration is done, and a null value is stored as is.
			NativeHandle = handle; 
			_isOwner = true;
		}
		
		public unsafe OCRWStepElement_RWUniformSurfaceSection(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) 
		{ 
			NativeHandle = handle; 
			_isOwner = isOwner;
		}

			public unsafe OCRWStepElement_RWUniformSurfaceSection(OCDummy dummy)
			{
				// Results in an empty, non-owning wrapper.
				NativeHandle = null;
			} 
			[EditorBrowsable(EditorBrowsableState.Never)]
			public unsafe RWStepElement_RWUniformSurfaceSection * GetHandle()
			{ 
			    return (RWStepElement_RWUniformSurfaceSection *)NativeHandle;
			}
	   [HandleProcessCorruptedStateExceptions]
	   protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	   {
			// Always reaches __OCCleanUp__, regardless of disposing.
			__OCCleanUp__();
	   }
	   public void Dispose()
	   {
			Dispose(true);
			// Stops the GC from finalizing this object after explicit cleanup.
			GC.SuppressFinalize(this);
	   }
	}
}
