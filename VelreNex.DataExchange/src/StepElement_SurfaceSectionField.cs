/*
 * Wraps native surface-section field objects. OCStepElement_SurfaceSectionField extends
 * OCMMgt_TShared: its pointer constructors copy the caller's
 * Handle_StepElement_SurfaceSectionField into a slot from Module1.cwns, register it with
 * Module1.cwnp, and store it in NativeHandle. Its OCDummy constructor leaves NativeHandle null;
 * the constant and varying field wrappers use that constructor as their starting point.
 * OCRWStepElement_RWSurfaceSectionField keeps a raw pointer without copying, and Dispose routes to
 * __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VelreNex 
{
	public class OCStepElement_SurfaceSectionField : OCMMgt_TShared
	{
			
			/// <summary>
			/// The wrapper owns a copy of *handle rather than the caller's pointer, so handle must
			/// be non-null and valid.
			/// </summary>
			public unsafe OCStepElement_SurfaceSectionField(void* handle) : base((OCDummy)null)
			{
				try
				{
					unsafe
					{
						var temp0 = (Handle_StepElement_SurfaceSectionField *)Module1.cwns(8);
						try
							{
								Handle_StepElement_SurfaceSectionField * __retVal;
								// A null slot from cwns means no copy is made, and NativeHandle
								// ends up null.
								if (temp0 != null)
								{
									(*temp0) = (*(Handle_StepElement_SurfaceSectionField *)handle);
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
								// The catch block hands temp0 to Module1.___CxxCallUnwindDelDtor
								// together with Module1.avnj and then rethrows, so a throwing copy
								// or cwnp call does not leave the slot in place.
								throw;
							}
					}
					
					_isOwner = true;
					
					
				}
				catch
				{
					// Runs Dispose(true) before the exception escapes, so partial state is cleaned
					// up.
					Dispose(true);
					throw;
				}
			} 
			/// <summary>
			/// Performs the same copy and cwnp steps. _isOwner comes from the argument.
			/// </summary>
			public unsafe OCStepElement_SurfaceSectionField(void* handle,[MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
			{
				try
				{
					unsafe
					{
						var temp0 = (Handle_StepElement_SurfaceSectionField *)Module1.cwns(8);
						try
							{
								Handle_StepElement_SurfaceSectionField * __retVal;
								if (temp0 != null)
								{
									(*temp0) = (*(Handle_StepElement_SurfaceSectionField *)handle);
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
			/// Subclasses call this with null, and each then stores its own more specific handle in
			/// NativeHandle.
			/// </summary>
			public unsafe OCStepElement_SurfaceSectionField(OCDummy dummy) : base(dummy)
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
			public unsafe Handle_StepElement_SurfaceSectionField * GetHandle()
			{ 
			    
			    // Through a variable of this type, a subclass instance returns its pointer typed
			    // as this class's handle, because the subclasses hide this method rather than
			    // override it.
			    return (Handle_StepElement_SurfaceSectionField *)NativeHandle;
			}
	   
	}
	public partial class OCRWStepElement_RWSurfaceSectionField : IDisposable
	{
		/// <summary>
		/// Stores the caller's pointer unchanged, without any copy or registration.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]  public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCRWStepElement_RWSurfaceSectionField(void* handle) 
		{ 
			// Accepts null without a check.
			NativeHandle = handle; 
			_isOwner = true;
		}
		
		public unsafe OCRWStepElement_RWSurfaceSectionField(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) 
		{ 
			NativeHandle = handle; 
			_isOwner = isOwner;
		}

			public unsafe OCRWStepElement_RWSurfaceSectionField(OCDummy dummy)
			{
				// Empty wrapper with _isOwner left false.
				NativeHandle = null;
			} 
			[EditorBrowsable(EditorBrowsableState.Never)]
			public unsafe RWStepElement_RWSurfaceSectionField * GetHandle()
			{ 
			    return (RWStepElement_RWSurfaceSectionField *)NativeHandle;
			}
	   [HandleProcessCorruptedStateExceptions]
	   protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	   {
			// Ignores disposing and always goes to __OCCleanUp__.
			__OCCleanUp__();
	   }
	   public void Dispose()
	   {
			Dispose(true);
			// Prevents a second cleanup pass by the finalizer queue.
			GC.SuppressFinalize(this);
	   }
	}
}
