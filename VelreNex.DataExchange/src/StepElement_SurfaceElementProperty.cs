/*
 * Provides two managed wrappers over native STEP element objects.
 * OCStepElement_SurfaceElementProperty holds its own copy of a
 * Handle_StepElement_SurfaceElementProperty: its pointer constructors copy the caller's handle
 * into a slot from Module1.cwns, register that slot through Module1.cwnp, and keep it in the
 * NativeHandle that it gets from OCMMgt_TShared. OCRWStepElement_RWSurfaceElementProperty does not
 * copy and keeps the caller's pointer as given, and its Dispose calls __OCCleanUp__. Each class
 * exposes its pointer through GetHandle, cast to its own native type.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VelreNex 
{
	public class OCStepElement_SurfaceElementProperty : OCMMgt_TShared
	{
			
			/// <summary>
			/// The handle is dereferenced and copied, so the caller keeps its own handle and this
			/// object holds a separate one, with _isOwner set to true.
			/// </summary>
			public unsafe OCStepElement_SurfaceElementProperty(void* handle) : base((OCDummy)null)
			{
				try
				{
					unsafe
					{
						var temp0 = (Handle_StepElement_SurfaceElementProperty *)Module1.cwns(8);
						try
							{
								Handle_StepElement_SurfaceElementProperty * __retVal;
								// A null slot from cwns skips the copy and the cwnp call, which
								// leaves NativeHandle null.
								if (temp0 != null)
								{
									(*temp0) = (*(Handle_StepElement_SurfaceElementProperty *)handle);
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
								// The catch block passes temp0 to Module1.___CxxCallUnwindDelDtor
								// with Module1.avnj, then rethrows. A failed copy or cwnp call
								// does not leave the slot behind.
								throw;
							}
					}
					
					_isOwner = true;
					
					
				}
				catch
				{
					// Cleanup runs through Dispose(true) before the exception reaches the caller.
					Dispose(true);
					throw;
				}
			} 
			/// <summary>
			/// Follows the same copy and registration steps as above. The caller decides ownership.
			/// </summary>
			public unsafe OCStepElement_SurfaceElementProperty(void* handle,[MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
			{
				try
				{
					unsafe
					{
						var temp0 = (Handle_StepElement_SurfaceElementProperty *)Module1.cwns(8);
						try
							{
								Handle_StepElement_SurfaceElementProperty * __retVal;
								if (temp0 != null)
								{
									(*temp0) = (*(Handle_StepElement_SurfaceElementProperty *)handle);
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
			/// For subclasses or empty wrappers: NativeHandle stays null, and _isOwner is not set
			/// here.
			/// </summary>
			public unsafe OCStepElement_SurfaceElementProperty(OCDummy dummy) : base(dummy)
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
			public unsafe Handle_StepElement_SurfaceElementProperty * GetHandle()
			{ 
			    
			    // Returns null when no handle was stored.
			    return (Handle_StepElement_SurfaceElementProperty *)NativeHandle;
			}
	   
	}
	public partial class OCRWStepElement_RWSurfaceElementProperty : IDisposable
	{
		/// <summary>
		/// Raw native pointer, stored exactly as passed in. No copy and no cwnp call are made.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]  public unsafe void* NativeHandle;
		/// <summary>
		/// Set only by the pointer constructors. It is false after the OCDummy constructor.
		/// </summary>
		protected bool _isOwner;
		public unsafe OCRWStepElement_RWSurfaceElementProperty(void* handle) 
		{ 
			// The pointer is taken over as is, and a null value is accepted without a check.
			NativeHandle = handle; 
			_isOwner = true;
		}
		
		public unsafe OCRWStepElement_RWSurfaceElementProperty(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) 
		{ 
			NativeHandle = handle; 
			_isOwner = isOwner;
		}

			public unsafe OCRWStepElement_RWSurfaceElementProperty(OCDummy dummy)
			{
				// The dummy is ignored. The object wraps nothing and is not an owner.
				NativeHandle = null;
			} 
			[EditorBrowsable(EditorBrowsableState.Never)]
			public unsafe RWStepElement_RWSurfaceElementProperty * GetHandle()
			{ 
			    return (RWStepElement_RWSurfaceElementProperty *)NativeHandle;
			}
	   [HandleProcessCorruptedStateExceptions]
	   protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	   {
			// The disposing flag is not consulted, so Dispose() and any other caller both reach
			// __OCCleanUp__.
			__OCCleanUp__();
	   }
	   public void Dispose()
	   {
			Dispose(true);
			// Cleanup has already run, so the GC is told not to finalize this object.
			GC.SuppressFinalize(this);
	   }
	}
}
