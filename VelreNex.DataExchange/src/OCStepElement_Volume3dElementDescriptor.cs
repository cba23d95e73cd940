/*
 * Wraps a native Handle_StepElement_Volume3dElementDescriptor in a managed object that extends
 * OCStepElement_ElementDescriptor. The two pointer constructors copy the caller's handle into a
 * new native slot from Module1.cwns, pass that slot to Module1.cwnp as a
 * Handle_Standard_Transient, and store it in NativeHandle. The OCDummy constructor leaves
 * NativeHandle null so that a derived wrapper can set its own. GetHandle hides the base version
 * and returns the same pointer, typed for this class.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VelreNex 
{
	public class OCStepElement_Volume3dElementDescriptor : OCStepElement_ElementDescriptor
	{
			
			/// <summary>
			/// Keeps a copy of the handle rather than the caller's pointer and marks this wrapper
			/// as owner. handle is dereferenced without a null check, so it must point to a valid
			/// handle.
			/// </summary>
			public unsafe OCStepElement_Volume3dElementDescriptor(void* handle) : base((OCDummy)null)
			{
				try
				{
					unsafe
					{
						var temp0 = (Handle_StepElement_Volume3dElementDescriptor *)Module1.cwns(8);
						try
							{
								Handle_StepElement_Volume3dElementDescriptor * __retVal;
								// If Module1.cwns returns null, no copy is made and NativeHandle
								// is set to null.
								if (temp0 != null)
								{
									(*temp0) = (*(Handle_StepElement_Volume3dElementDescriptor *)handle);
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
								// A throw from the copy or from cwnp passes temp0 to
								// Module1.___CxxCallUnwindDelDtor along with Module1.avnj before
								// rethrowing, so the slot is not left dangling.
								throw;
							}
					}
					
					_isOwner = true;
					
					
				}
				catch
				{
					// Any failure in construction runs Dispose(true) on the partly built object
					// and then rethrows.
					Dispose(true);
					throw;
				}
			} 
			/// <summary>
			/// Follows the same copy path as the one-argument constructor. Only the ownership flag
			/// comes from the caller.
			/// </summary>
			public unsafe OCStepElement_Volume3dElementDescriptor(void* handle,[MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
			{
				try
				{
					unsafe
					{
						var temp0 = (Handle_StepElement_Volume3dElementDescriptor *)Module1.cwns(8);
						try
							{
								Handle_StepElement_Volume3dElementDescriptor * __retVal;
								if (temp0 != null)
								{
									(*temp0) = (*(Handle_StepElement_Volume3dElementDescriptor *)handle);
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
			/// Chains the dummy to the base and leaves NativeHandle null.
			/// </summary>
			public unsafe OCStepElement_Volume3dElementDescriptor(OCDummy dummy) : base(dummy)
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
			public unsafe new Handle_StepElement_Volume3dElementDescriptor * GetHandle()
			{ 
			    
			    // Only reinterprets the stored pointer. It is null after the OCDummy constructor
			    // or when cwns gave no slot.
			    return (Handle_StepElement_Volume3dElementDescriptor *)NativeHandle;
			}
	   
	}
}
