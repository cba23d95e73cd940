/*
 * Wraps a native Handle_StepAP203_CcDesignDateAndTimeAssignment as a managed object built on
 * OCStepBasic_DateAndTimeAssignment. Each pointer-taking constructor builds the base through its
 * OCDummy path, so the base sets no handle of its own. It then gets a fresh 8-byte slot from
 * Module1.cwns, copies the caller's first 8 bytes into it and passes the slot to Module1.cwnp. The
 * slot becomes NativeHandle, so the wrapper keeps its own copy instead of the caller's pointer,
 * and GetHandle reads it back with this type.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;
namespace VelreNex
{
	public class OCStepAP203_CcDesignDateAndTimeAssignment : OCStepBasic_DateAndTimeAssignment
	{
		/// <param name="handle">The native pointer to this object</param>
		/// <summary>Constructor taking a native object</summary>
		public unsafe OCStepAP203_CcDesignDateAndTimeAssignment(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				// The handle argument must be non-null and have 8 readable bytes, because only its
				// first long is copied. For example, a source slot holding 0x1000 gives a new slot
				// that also holds 0x1000.
				unsafe {Handle_StepAP203_CcDesignDateAndTimeAssignment* newHandle = (Handle_StepAP203_CcDesignDateAndTimeAssignment*)Module1.cwns(8);
					try
					{
						// If Module1.cwns returns null, the copy and the Module1.cwnp call are
						// skipped, and NativeHandle ends up null.
						if (newHandle != null)
						{
							*(long*)newHandle = *(long*)handle;
							Module1.cwnp((Handle_Standard_Transient*)newHandle);
						}
					}
					catch
					{
						// If the copy or Module1.cwnp throws, the new slot and Module1.avnj are
						// passed to ___CxxCallUnwindDelDtor before the exception goes on, and
						// NativeHandle is left unassigned.
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)newHandle);
						throw;
					}
					NativeHandle = newHandle;}
				_isOwner = true;
			}
			catch
			{
				// Any failure disposes the partly built base object before rethrowing.
				base.Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		/// Runs the same steps as the one-argument constructor, except that _isOwner comes from the
		/// caller instead of being fixed to true.
		/// </summary>
		public unsafe OCStepAP203_CcDesignDateAndTimeAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				unsafe {Handle_StepAP203_CcDesignDateAndTimeAssignment* newHandle = (Handle_StepAP203_CcDesignDateAndTimeAssignment*)Module1.cwns(8);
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
		public OCStepAP203_CcDesignDateAndTimeAssignment(OCDummy dummy)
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
		/// Returns NativeHandle cast to the typed handle. The result is null after the OCDummy
		/// constructor or after a null allocation.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_StepAP203_CcDesignDateAndTimeAssignment* GetHandle()
		{
			unsafe {Handle_StepAP203_CcDesignDateAndTimeAssignment* __result;
__result = (Handle_StepAP203_CcDesignDateAndTimeAssignment*)NativeHandle;
return __result;}
		}
	}
}
