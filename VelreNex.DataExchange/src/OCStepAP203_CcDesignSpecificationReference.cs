/*
 * Holds a native Handle_StepAP203_CcDesignSpecificationReference for managed callers, extending
 * the OCStepBasic_DocumentReference wrapper. The pointer constructors use the base's OCDummy
 * constructor so that the base stores no handle. They then copy the caller's 8-byte handle into a
 * slot allocated by Module1.cwns, pass the slot to Module1.cwnp and keep it as NativeHandle.
 * _isOwner is true or caller-chosen, depending on the constructor. GetHandle casts the slot back
 * to this type.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;
namespace VelreNex
{
	public class OCStepAP203_CcDesignSpecificationReference : OCStepBasic_DocumentReference
	{
		/// <param name="handle">The native pointer to this object</param>
		/// <summary>Constructor taking a native object</summary>
		public unsafe OCStepAP203_CcDesignSpecificationReference(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				// The given handle must be non-null with 8 readable bytes. A source holding 0x4000
				// produces a new slot holding 0x4000.
				unsafe {Handle_StepAP203_CcDesignSpecificationReference* newHandle = (Handle_StepAP203_CcDesignSpecificationReference*)Module1.cwns(8);
					try
					{
						// A null allocation skips the copy and leaves NativeHandle null.
						if (newHandle != null)
						{
							*(long*)newHandle = *(long*)handle;
							Module1.cwnp((Handle_Standard_Transient*)newHandle);
						}
					}
					catch
					{
						// If the copy or Module1.cwnp throws, the slot is given with Module1.avnj
						// to ___CxxCallUnwindDelDtor, then the exception is rethrown without
						// NativeHandle being set.
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)newHandle);
						throw;
					}
					NativeHandle = newHandle;}
				_isOwner = true;
			}
			catch
			{
				// Disposes the base on any failure, then rethrows.
				base.Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		/// Uses the same allocate, copy and register steps as the constructor above, but stores the
		/// caller's isOwner.
		/// </summary>
		public unsafe OCStepAP203_CcDesignSpecificationReference(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				unsafe {Handle_StepAP203_CcDesignSpecificationReference* newHandle = (Handle_StepAP203_CcDesignSpecificationReference*)Module1.cwns(8);
					try
					{
						if (newHandle != null)
						{
							*(long*)newHandle = *(long*)handle;
							Module1.cwnp((Handle_Standard_Transient*)newHandle);
						}
					}
					catch
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)newHandle);
						throw;
					}
					NativeHandle = newHandle;}
				_isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		/// <summary> Constructor for internal use only </summary>
		public OCStepAP203_CcDesignSpecificationReference(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				unsafe {NativeHandle = null;}
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		/// Casts NativeHandle to the typed handle. The result is null when construction used
		/// OCDummy or the allocation returned null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_StepAP203_CcDesignSpecificationReference* GetHandle()
		{
			unsafe {Handle_StepAP203_CcDesignSpecificationReference* __result;
__result = (Handle_StepAP203_CcDesignSpecificationReference*)NativeHandle;
return __result;}
		}
	}
}
