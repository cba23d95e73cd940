/*
 * Wraps a native Handle_StepElement_SurfaceSectionFieldVarying as a subclass of
 * OCStepElement_SurfaceSectionField. The pointer constructors chain to the base's OCDummy
 * constructor, which leaves NativeHandle null. They then copy the caller's handle into a slot from
 * Module1.cwns, pass the slot to Module1.cwnp as a Handle_Standard_Transient, and store it in
 * NativeHandle. OCRWStepElement_RWSurfaceSectionFieldVarying stores a raw pointer directly and
 * sends Dispose to __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VelreNex 
{
	public class OCStepElement_SurfaceSectionFieldVarying : OCStepElement_SurfaceSectionField
	{
			
			/// <summary>
			/// The base contributes no handle. This constructor installs its own copy of *handle
			/// and marks the wrapper as owner.
			/// </summary>
			public unsafe OCStepElement_SurfaceSectionFieldVarying(void* handle) : base((OCDummy)null)
			{
				try
				{
					unsafe
					{
						var temp0 = (Handle_StepElement_SurfaceSectionFieldVarying *)Module1.cwns(8);
						try
							{
								Handle_StepElement_SurfaceSectionFieldVarying * __retVal;
								// When cwns returns null, the copy and cwnp steps are skipped and
								// NativeHandle is null.
								if (temp0 != null)
								{
									(*temp0) = (*(Handle_StepElement_SurfaceSectionFieldVarying *)handle);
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
								// A throw from the copy or from cwnp first passes temp0 to
								// Module1.___CxxCallUnwindDelDtor with Module1.avnj, then
								// propagates.
								throw;
							}
					}
					
					_isOwner = true;
					
					
				}
				catch
				{
					// Any construction failure runs Dispose(true) and then rethrows the original
					// exception.
					Dispose(true);
					throw;
				}
			} 
			/// <summary>
			/// Runs the same sequence as the one-argument constructor, with ownership taken from
			/// isOwner.
			/// </summary>
			public unsafe OCStepElement_SurfaceSectionFieldVarying(void* handle,[MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
			{
				try
				{
					unsafe
					{
						var temp0 = (Handle_StepElement_SurfaceSectionFieldVarying *)Module1.cwns(8);
						try
							{
								Handle_StepElement_SurfaceSectionFieldVarying * __retVal;
								if (temp0 != null)
								{
									(*temp0) = (*(Handle_StepElement_SurfaceSectionFieldVarying *)handle);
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
			/// Hands the dummy to the base, and NativeHandle remains null.
			/// </summary>
			public unsafe OCStepElement_SurfaceSectionFieldVarying(OCDummy dummy) : base(dummy)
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
			public unsafe new Handle_StepElement_SurfaceSectionFieldVarying * GetHandle()
			{ 
			    
			    return (Handle_StepElement_SurfaceSectionFieldVarying *)NativeHandle;
			}
	   
	}
	public partial class OCRWStepElement_RWSurfaceSectionFieldVarying : IDisposable
	{
		/// <summary>
		/// Raw pointer, kept exactly as the constructor received it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]  public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCRWStepElement_RWSurfaceSectionFieldVarying(void* handle) 
		{ 
			// Keeps a reference to the caller's object without making a copy.
			NativeHandle = handle; 
			_isOwner = true;
		}
		
		public unsafe OCRWStepElement_RWSurfaceSectionFieldVarying(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) 
		{ 
			NativeHandle = handle; 
			_isOwner = isOwner;
		}

			public unsafe OCRWStepElement_RWSurfaceSectionFieldVarying(OCDummy dummy)
			{
				// Wraps nothing and owns nothing.
				NativeHandle = null;
			} 
			[EditorBrowsable(EditorBrowsableState.Never)]
			public unsafe RWStepElement_RWSurfaceSectionFieldVarying * GetHandle()
			{ 
			    return (RWStepElement_RWSurfaceSectionFieldVarying *)NativeHandle;
			}
	   [HandleProcessCorruptedStateExceptions]
	   protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	   {
			// Cleanup always runs through __OCCleanUp__, and disposing is not checked.
			__OCCleanUp__();
	   }
	   public void Dispose()
	   {
			Dispose(true);
			// Finalization is suppressed because cleanup has already run.
			GC.SuppressFinalize(this);
	   }
	}
}
