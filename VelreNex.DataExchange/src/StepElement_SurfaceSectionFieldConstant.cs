/*
 * Wraps a native Handle_StepElement_SurfaceSectionFieldConstant on top of
 * OCStepElement_SurfaceSectionField. Each pointer constructor first reaches the base through its
 * OCDummy constructor, which sets NativeHandle to null. It then copies the caller's handle into a
 * slot from Module1.cwns, registers the slot with Module1.cwnp, and replaces NativeHandle with it.
 * The order matters: if the base ran its own copying constructor, that work would be overwritten.
 * OCRWStepElement_RWSurfaceSectionFieldConstant holds a raw pointer without copying and calls
 * __OCCleanUp__ on Dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VelreNex 
{
	public class OCStepElement_SurfaceSectionFieldConstant : OCStepElement_SurfaceSectionField
	{
			
			/// <summary>
			/// Base construction leaves NativeHandle null. This body then installs a copy of
			/// *handle as the only native handle and sets _isOwner to true.
			/// </summary>
			public unsafe OCStepElement_SurfaceSectionFieldConstant(void* handle) : base((OCDummy)null)
			{
				try
				{
					unsafe
					{
						var temp0 = (Handle_StepElement_SurfaceSectionFieldConstant *)Module1.cwns(8);
						try
							{
								Handle_StepElement_SurfaceSectionFieldConstant * __retVal;
								// If cwns returns null, NativeHandle stays null and the pointer is
								// never dereferenced.
								if (temp0 != null)
								{
									(*temp0) = (*(Handle_StepElement_SurfaceSectionFieldConstant *)handle);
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
								// The catch passes temp0 to Module1.___CxxCallUnwindDelDtor with
								// Module1.avnj, then rethrows, so the slot does not outlive a
								// failed copy or cwnp call.
								throw;
							}
					}
					
					_isOwner = true;
					
					
				}
				catch
				{
					// Dispose(true) runs on the partly built object before the exception
					// continues.
					Dispose(true);
					throw;
				}
			} 
			/// <summary>
			/// Takes the same steps as the constructor above, except that the caller sets _isOwner.
			/// </summary>
			public unsafe OCStepElement_SurfaceSectionFieldConstant(void* handle,[MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
			{
				try
				{
					unsafe
					{
						var temp0 = (Handle_StepElement_SurfaceSectionFieldConstant *)Module1.cwns(8);
						try
							{
								Handle_StepElement_SurfaceSectionFieldConstant * __retVal;
								if (temp0 != null)
								{
									(*temp0) = (*(Handle_StepElement_SurfaceSectionFieldConstant *)handle);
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
			/// Passes the dummy straight to the base and keeps NativeHandle null.
			/// </summary>
			public unsafe OCStepElement_SurfaceSectionFieldConstant(OCDummy dummy) : base(dummy)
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
			public unsafe new Handle_StepElement_SurfaceSectionFieldConstant * GetHandle()
			{ 
			    
			    return (Handle_StepElement_SurfaceSectionFieldConstant *)NativeHandle;
			}
	   
	}
	public partial class OCRWStepElement_RWSurfaceSectionFieldConstant : IDisposable
	{
		/// <summary>
		/// The caller's pointer, kept as given.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]  public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCRWStepElement_RWSurfaceSectionFieldConstant(void* handle) 
		{ 
			// No copy is made and null is not checked.
			NativeHandle = handle; 
			_isOwner = true;
		}
		
		public unsafe OCRWStepElement_RWSurfaceSectionFieldConstant(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) 
		{ 
			NativeHandle = handle; 
			_isOwner = isOwner;
		}

			public unsafe OCRWStepElement_RWSurfaceSectionFieldConstant(OCDummy dummy)
			{
				// Creates a wrapper that holds nothing.
				NativeHandle = null;
			} 
			[EditorBrowsable(EditorBrowsableState.Never)]
			public unsafe RWStepElement_RWSurfaceSectionFieldConstant * GetHandle()
			{ 
			    return (RWStepElement_RWSurfaceSectionFieldConstant *)NativeHandle;
			}
	   [HandleProcessCorruptedStateExceptions]
	   protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	   {
			// Calls __OCCleanUp__ no matter what value disposing has.
			__OCCleanUp__();
	   }
	   public void Dispose()
	   {
			Dispose(true);
			// Cleanup is complete, so finalization is suppressed.
			GC.SuppressFinalize(this);
	   }
	}
}
