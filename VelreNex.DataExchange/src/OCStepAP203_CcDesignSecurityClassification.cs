/*
 * Keeps a private copy of a native Handle_StepAP203_CcDesignSecurityClassification behind the
 * OCStepBasic_SecurityClassificationAssignment wrapper. Each pointer constructor first runs the
 * base's OCDummy constructor, which leaves NativeHandle null. It then requests an 8-byte slot from
 * Module1.cwns, copies the first long of the given handle into it, passes the slot to Module1.cwnp
 * and stores it in NativeHandle. GetHandle exposes that slot under its concrete handle type.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;
namespace VelreNex
{
	public class OCStepAP203_CcDesignSecurityClassification : OCStepBasic_SecurityClassificationAssignment
	{
		/// <param name="handle">The native pointer to this object</param>
		/// <summary>Constructor taking a native object</summary>
		public unsafe OCStepAP203_CcDesignSecurityClassification(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				// The handle must point to at least 8 readable bytes; nothing beyond the first
				// long is copied. For example, 0x3000 in the source becomes 0x3000 in the new
				// slot.
				unsafe {Handle_StepAP203_CcDesignSecurityClassification* newHandle = (Handle_StepAP203_CcDesignSecurityClassification*)Module1.cwns(8);
					try
					{
						// If no slot is returned, neither the copy nor Module1.cwnp happens, and
						// NativeHandle becomes null.
						if (newHandle != null)
						{
							*(long*)newHandle = *(long*)handle;
							Module1.cwnp((Handle_Standard_Transient*)newHandle);
						}
					}
					catch
					{
						// On an exception during the copy, the slot goes with Module1.avnj to
						// ___CxxCallUnwindDelDtor and the exception is rethrown, so NativeHandle
						// stays unassigned.
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)newHandle);
						throw;
					}
					NativeHandle = newHandle;}
				_isOwner = true;
			}
			catch
			{
				// Disposes the base part before the exception leaves the constructor.
				base.Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		/// Identical to the one-argument constructor, except that _isOwner takes the caller's
		/// value.
		/// </summary>
		public unsafe OCStepAP203_CcDesignSecurityClassification(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				unsafe {Handle_StepAP203_CcDesignSecurityClassification* newHandle = (Handle_StepAP203_CcDesignSecurityClassification*)Module1.cwns(8);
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
		public OCStepAP203_CcDesignSecurityClassification(OCDummy dummy)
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
		/// Returns NativeHandle as the typed handle, null for OCDummy-built instances.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_StepAP203_CcDesignSecurityClassification* GetHandle()
		{
			unsafe {Handle_StepAP203_CcDesignSecurityClassification* __result;
__result = (Handle_StepAP203_CcDesignSecurityClassification*)NativeHandle;
return __result;}
		}
	}
}
