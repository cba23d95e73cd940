/*
 * Managed wrapper for a native Handle_StepBasic_Action, derived from OCMMgt_TShared, which
 * supplies NativeHandle, _isOwner and Dispose(bool). The pointer constructors do not keep the
 * caller's pointer. They copy the handle it points to into a new block from Module1.cwns, pass
 * that block to Module1.cwnp, and store the block. A success flag set at the end of the try tells
 * the finally whether to call base.Dispose(true). GetHandle casts NativeHandle back to
 * Handle_StepBasic_Action.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Security;

#pragma warning disable 1591

namespace VelreNex
{
	public class OCStepBasic_Action : OCMMgt_TShared
	{
		/// <summary>
		/// Constructor to be called only from OCStepBasic_Action 
		/// </summary>
		public unsafe OCStepBasic_Action(void *handle)
		: base((OCDummy) null)
		{
			var success = false;
			try 
			{
				// The requested size is sizeof(Handle_StepBasic_Action). A null return is handled
				// below and does not throw.
				var newHandle = (global::Handle_StepBasic_Action*) global::Module1.cwns((ulong)sizeof(global::Handle_StepBasic_Action));
				try
				{
					global::Handle_StepBasic_Action* result;
					// Both sides of the copy are read as Handle_Standard_Transient, so that struct
					// is copied from the caller's handle into the block, and cwnp is then called
					// on the block only.
					if (newHandle != null) {
							*((global::Handle_Standard_Transient *) newHandle) = *((global::Handle_Standard_Transient *) handle);
							global::Module1.cwnp((global::Handle_Standard_Transient*)newHandle);
							result = newHandle;
					} else {
						result = null;
					}
					this.NativeHandle = (void*)result;
					this._isOwner = true;
				}	catch {
					// If the copy or cwnp fails, the block is handed with avnj to
					// ___CxxCallUnwindDelDtor, and the same exception is thrown again.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void> )(&global::Module1.avnj), (void*)newHandle);
					throw;
				}
				success = true;
			}
			finally
			{
				if (!success)
					base.Dispose(true);
			}
		}
		public unsafe OCStepBasic_Action(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		: base((OCDummy) null)
		{
			var success = false;
			try 
			{
				var newHandle = (global::Handle_StepBasic_Action*) global::Module1.cwns((ulong)sizeof(global::Handle_StepBasic_Action));
				try
				{
					global::Handle_StepBasic_Action* result;
					if (newHandle != null) {
							*((global::Handle_Standard_Transient *) newHandle) = *((global::Handle_Standard_Transient *) handle);
							global::Module1.cwnp((global::Handle_Standard_Transient*)newHandle);
							result = newHandle;
					} else {
						result = null;
					}
					this.NativeHandle = (void*)result;
					// Apart from this line, the body is identical to the one-argument constructor,
					// which always stores true.
					this._isOwner = isOwner;
				}	catch {
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void> )(&global::Module1.avnj), (void*)newHandle);
					throw;
				}
				success = true;
			}
			finally
			{
				if (!success)
					base.Dispose(true);
			}
		}
		
		/// <summary>
		/// Creates an uninitialized instance.
		/// </summary>
		public unsafe OCStepBasic_Action(OCDummy dummy)
		: base(dummy)
		{
			var success = false;
			try 
			{
				// No block is obtained, so NativeHandle is zero and _isOwner is left as the base
				// set it.
				this.NativeHandle = (void*)0;
				success = true;
			}
			finally
			{
				if (!success)
					base.Dispose(true);
			}
		}

	/// <summary>
		/// Call this function to obtain the native pointer of this object.
	/// </summary>

	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe global::Handle_StepBasic_Action *GetHandle()
	{
		var temp = (global::Handle_StepBasic_Action *)NativeHandle;
		return temp;
	}

	}
}

#pragma warning restore 1591
