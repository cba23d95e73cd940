/*
 * Wraps a native Handle_StepBasic_SecurityClassificationAssignment on OCMMgt_TShared.
 * OCStepAP203_CcDesignSecurityClassification derives from it and enters through the OCDummy
 * constructor, which leaves NativeHandle null. The pointer constructors take an 8-byte slot from
 * Module1.cwns, copy the caller's first long into it, pass it to Module1.cwnp and store it as
 * NativeHandle. GetHandle casts that slot back to this type.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;
namespace VelreNex
{
	public class OCStepBasic_SecurityClassificationAssignment : OCMMgt_TShared
	{
		/// <param name="handle">The native pointer to this object</param>
		/// <summary>Constructor taking a native object</summary>
		public unsafe OCStepBasic_SecurityClassificationAssignment(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				// The handle argument must point to 8 readable bytes. A source holding 0x8000 is
				// copied to a new slot as 0x8000.
				unsafe {Handle_StepBasic_SecurityClassificationAssignment* newHandle = (Handle_StepBasic_SecurityClassificationAssignment*)Module1.cwns(8);
					try
					{
						// If Module1.cwns returns null, the copy is skipped and the stored handle
						// is null.
						if (newHandle != null)
						{
							*(long*)newHandle = *(long*)handle;
							Module1.cwnp((Handle_Standard_Transient*)newHandle);
						}
					}
					catch
					{
						// A throw during the copy hands the slot and Module1.avnj to
						// ___CxxCallUnwindDelDtor, then rethrows before NativeHandle is set.
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)newHandle);
						throw;
					}
					NativeHandle = newHandle;}
				_isOwner = true;
			}
			catch
			{
				// Disposes the partly built base object, then rethrows.
				base.Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		/// Uses the same path as the one-argument constructor, except that _isOwner comes from
		/// isOwner.
		/// </summary>
		public unsafe OCStepBasic_SecurityClassificationAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				unsafe {Handle_StepBasic_SecurityClassificationAssignment* newHandle = (Handle_StepBasic_SecurityClassificationAssignment*)Module1.cwns(8);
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
		public OCStepBasic_SecurityClassificationAssignment(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				// Leaves NativeHandle null so the subclass constructor can store its own slot.
				unsafe {NativeHandle = null;}
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		/// Returns NativeHandle cast to the typed handle; it is null after OCDummy construction or
		/// a null allocation.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_StepBasic_SecurityClassificationAssignment* GetHandle()
		{
			unsafe {Handle_StepBasic_SecurityClassificationAssignment* __result;
__result = (Handle_StepBasic_SecurityClassificationAssignment*)NativeHandle;
return __result;}
		}
	}
}
