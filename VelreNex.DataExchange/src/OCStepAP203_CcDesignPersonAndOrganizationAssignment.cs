/*
 * Gives managed code its own copy of a native
 * Handle_StepAP203_CcDesignPersonAndOrganizationAssignment, deriving from
 * OCStepBasic_PersonAndOrganizationAssignment. Both pointer constructors call that base's OCDummy
 * constructor, which only clears NativeHandle. They then allocate an 8-byte slot with
 * Module1.cwns, copy the source's first 8 bytes into it, hand it to Module1.cwnp and store it as
 * NativeHandle. The two constructors differ only in how _isOwner is set. GetHandle returns the
 * stored slot with its concrete type.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;
namespace VelreNex
{
	public class OCStepAP203_CcDesignPersonAndOrganizationAssignment : OCStepBasic_PersonAndOrganizationAssignment
	{
		/// <param name="handle">The native pointer to this object</param>
		/// <summary>Constructor taking a native object</summary>
		public unsafe OCStepAP203_CcDesignPersonAndOrganizationAssignment(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				// Only the first long behind handle is read, so handle must not be null. A source
				// slot holding 0x2000 yields a new slot holding 0x2000.
				unsafe {Handle_StepAP203_CcDesignPersonAndOrganizationAssignment* newHandle = (Handle_StepAP203_CcDesignPersonAndOrganizationAssignment*)Module1.cwns(8);
					try
					{
						// A null slot from Module1.cwns skips the copy, and the wrapper then holds
						// a null NativeHandle.
						if (newHandle != null)
						{
							*(long*)newHandle = *(long*)handle;
							Module1.cwnp((Handle_Standard_Transient*)newHandle);
						}
					}
					catch
					{
						// When the copy or Module1.cwnp throws, the slot is passed with
						// Module1.avnj to ___CxxCallUnwindDelDtor and the exception is rethrown
						// before NativeHandle is set.
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)newHandle);
						throw;
					}
					NativeHandle = newHandle;}
				_isOwner = true;
			}
			catch
			{
				// Disposes the base wrapper so a failed construction does not leave it half built,
				// then rethrows.
				base.Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		/// Has the same allocation and copy path as the constructor above, with the caller's
		/// isOwner stored in place of true.
		/// </summary>
		public unsafe OCStepAP203_CcDesignPersonAndOrganizationAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				unsafe {Handle_StepAP203_CcDesignPersonAndOrganizationAssignment* newHandle = (Handle_StepAP203_CcDesignPersonAndOrganizationAssignment*)Module1.cwns(8);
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
		public OCStepAP203_CcDesignPersonAndOrganizationAssignment(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				// Runs for subclasses that pass an OCDummy, leaving the handle for them to fill.
				unsafe {NativeHandle = null;}
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		/// Casts NativeHandle back to the typed handle without any check, so it can return null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_StepAP203_CcDesignPersonAndOrganizationAssignment* GetHandle()
		{
			unsafe {Handle_StepAP203_CcDesignPersonAndOrganizationAssignment* __result;
__result = (Handle_StepAP203_CcDesignPersonAndOrganizationAssignment*)NativeHandle;
return __result;}
		}
	}
}
