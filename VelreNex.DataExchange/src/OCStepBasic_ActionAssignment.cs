/*
 * Wraps a native Handle_StepBasic_ActionAssignment on top of OCMMgt_TShared. The pointer
 * constructors run the base's OCDummy constructor, so the base stores no handle. They then
 * allocate an 8-byte slot with Module1.cwns, copy the first long of the caller's handle into it,
 * pass it to Module1.cwnp and keep it in NativeHandle. GetHandle returns that slot typed as
 * Handle_StepBasic_ActionAssignment.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;
namespace VelreNex
{
	public class OCStepBasic_ActionAssignment : OCMMgt_TShared
	{
		/// <param name="handle">The native pointer to this object</param>
		/// <summary>Constructor taking a native object</summary>
		public unsafe OCStepBasic_ActionAssignment(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				// The handle must not be null, because its first 8 bytes are read. A source
				// holding 0x5000 gives a slot holding 0x5000.
				unsafe {Handle_StepBasic_ActionAssignment* newHandle = (Handle_StepBasic_ActionAssignment*)Module1.cwns(8);
					try
					{
						// If Module1.cwns gives null, the copy is skipped and NativeHandle is set
						// to null.
						if (newHandle != null)
						{
							*(long*)newHandle = *(long*)handle;
							Module1.cwnp((Handle_Standard_Transient*)newHandle);
						}
					}
					catch
					{
						// A throw during the copy sends the slot and Module1.avnj to
						// ___CxxCallUnwindDelDtor, and the exception is rethrown before
						// NativeHandle is assigned.
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)newHandle);
						throw;
					}
					NativeHandle = newHandle;}
				_isOwner = true;
			}
			catch
			{
				// Disposes the OCMMgt_TShared base before rethrowing.
				base.Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		/// Follows the same path as the one-argument constructor; only _isOwner comes from the
		/// caller.
		/// </summary>
		public unsafe OCStepBasic_ActionAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				unsafe {Handle_StepBasic_ActionAssignment* newHandle = (Handle_StepBasic_ActionAssignment*)Module1.cwns(8);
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
		public OCStepBasic_ActionAssignment(OCDummy dummy)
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
		/// Returns the stored slot cast to the typed handle, which may be null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_StepBasic_ActionAssignment* GetHandle()
		{
			unsafe {Handle_StepBasic_ActionAssignment* __result;
__result = (Handle_StepBasic_ActionAssignment*)NativeHandle;
return __result;}
		}
	}
}
