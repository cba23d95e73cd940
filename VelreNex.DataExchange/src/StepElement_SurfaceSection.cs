/*
 * Wraps native surface-section objects for managed code in two different ways.
 * OCStepElement_SurfaceSection extends OCMMgt_TShared; it copies the caller's
 * Handle_StepElement_SurfaceSection into a slot from Module1.cwns, hands that slot to Module1.cwnp
 * as a Handle_Standard_Transient, and stores it in NativeHandle.
 * OCStepElement_UniformSurfaceSection builds on this class through its OCDummy constructor.
 * OCRWStepElement_RWSurfaceSection keeps whatever pointer it receives without copying it, and its
 * Dispose calls __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VelreNex 
{
	public class OCStepElement_SurfaceSection : OCMMgt_TShared
	{
			
			/// <summary>
			/// Copies *handle into this wrapper's own slot and marks the wrapper as owner. A null
			/// handle would be dereferenced.
			/// </summary>
			public unsafe OCStepElement_SurfaceSection(void* handle) : base((OCDummy)null)
			{
				try
				{
					unsafe
					{
						var temp0 = (Handle_StepElement_SurfaceSection *)Module1.cwns(8);
						try
							{
								Handle_StepElement_SurfaceSection * __retVal;
								// When cwns yields null, NativeHandle becomes null instead of the
								// constructor throwing.
								if (temp0 != null)
								{
									(*temp0) = (*(Handle_StepElement_SurfaceSection *)handle);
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
								// If the copy or cwnp throws, temp0 goes to
								// Module1.___CxxCallUnwindDelDtor with Module1.avnj, and the
								// exception is rethrown.
								throw;
							}
					}
					
					_isOwner = true;
					
					
				}
				catch
				{
					// A failed construction still calls Dispose(true) before the exception
					// propagates.
					Dispose(true);
					throw;
				}
			} 
			/// <summary>
			/// Builds the same copy as the one-argument form, with ownership given by the caller.
			/// </summary>
			public unsafe OCStepElement_SurfaceSection(void* handle,[MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
			{
				try
				{
					unsafe
					{
						var temp0 = (Handle_StepElement_SurfaceSection *)Module1.cwns(8);
						try
							{
								Handle_StepElement_SurfaceSection * __retVal;
								if (temp0 != null)
								{
									(*temp0) = (*(Handle_StepElement_SurfaceSection *)handle);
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
			/// Derived wrappers such as the uniform section reach this constructor through
			/// base((OCDummy)null), so NativeHandle is null until they set their own.
			/// </summary>
			public unsafe OCStepElement_SurfaceSection(OCDummy dummy) : base(dummy)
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
			public unsafe Handle_StepElement_SurfaceSection * GetHandle()
			{ 
			    
			    // Plain reinterpretation of NativeHandle. Callers must be prepared for null.
			    return (Handle_StepElement_SurfaceSection *)NativeHandle;
			}
	   
	}
	public partial class OCRWStepElement_RWSurfaceSection : IDisposable
	{
		/// <summary>
		/// Holds the pointer passed to a constructor unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]  public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCRWStepElement_RWSurfaceSection(void* handle) 
		{ 
			// No copy is made, so the caller's pointer must outlive this wrapper unless ownership
			// is handed over.
			NativeHandle = handle; 
			_isOwner = true;
		}
		
		public unsafe OCRWStepElement_RWSurfaceSection(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) 
		{ 
			NativeHandle = handle; 
			_isOwner = isOwner;
		}

			public unsafe OCRWStepElement_RWSurfaceSection(OCDummy dummy)
			{
				// Makes an empty, non-owning wrapper.
				NativeHandle = null;
			} 
			[EditorBrowsable(EditorBrowsableState.Never)]
			public unsafe RWStepElement_RWSurfaceSection * GetHandle()
			{ 
			    return (RWStepElement_RWSurfaceSection *)NativeHandle;
			}
	   [HandleProcessCorruptedStateExceptions]
	   protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	   {
			// Always calls __OCCleanUp__, whatever the value of disposing.
			__OCCleanUp__();
	   }
	   public void Dispose()
	   {
			Dispose(true);
			// Stops finalization because cleanup has already been done.
			GC.SuppressFinalize(this);
	   }
	}
}
