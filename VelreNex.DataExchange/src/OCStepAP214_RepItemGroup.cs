/*
 * Wraps a native Handle_StepAP214_RepItemGroup in a class derived from OCStepBasic_Group, which
 * provides NativeHandle, _isOwner and Dispose(bool). Each pointer constructor obtains a block
 * sized for the handle from Module1.cwns, copies the caller's handle into it, calls Module1.cwnp
 * on it, and keeps it as NativeHandle. If any step throws, the inner catch calls
 * ___CxxCallUnwindDelDtor with the block, and the outer finally disposes the base before the
 * exception leaves the constructor.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Security;

#pragma warning disable 1591

namespace VelreNex
{
	public class OCStepAP214_RepItemGroup : OCStepBasic_Group
	{
		/// <summary>
		/// Constructor to be called only from OCStepAP214_RepItemGroup 
		/// </summary>
		public unsafe OCStepAP214_RepItemGroup(void *handle)
		: base((OCDummy) null)
		{
			var success = false;
			try 
			{
				var newHandle = (global::Handle_StepAP214_RepItemGroup*) global::Module1.cwns((ulong)sizeof(global::Handle_StepAP214_RepItemGroup));
				try
				{
					global::Handle_StepAP214_RepItemGroup* result;
					// Only a non-null block receives the copy; the copy reads the caller's handle
					// through Handle_Standard_Transient pointers and writes that struct's bytes
					// into the block. A null block yields a null NativeHandle.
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
					// The exception is rethrown after this call, so it reaches the finally with
					// success still false.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void> )(&global::Module1.avnj), (void*)newHandle);
					throw;
				}
				success = true;
			}
			finally
			{
				// success becomes true only after every step of the try has finished, so any
				// exception, including one thrown by cwns itself, leads to base.Dispose(true).
				if (!success)
					base.Dispose(true);
			}
		}
		public unsafe OCStepAP214_RepItemGroup(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		: base((OCDummy) null)
		{
			var success = false;
			try 
			{
				var newHandle = (global::Handle_StepAP214_RepItemGroup*) global::Module1.cwns((ulong)sizeof(global::Handle_StepAP214_RepItemGroup));
				try
				{
					global::Handle_StepAP214_RepItemGroup* result;
					if (newHandle != null) {
							*((global::Handle_Standard_Transient *) newHandle) = *((global::Handle_Standard_Transient *) handle);
							global::Module1.cwnp((global::Handle_Standard_Transient*)newHandle);
							result = newHandle;
					} else {
						result = null;
					}
					this.NativeHandle = (void*)result;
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
		public unsafe OCStepAP214_RepItemGroup(OCDummy dummy)
		: base(dummy)
		{
			var success = false;
			try 
			{
				// This creates an empty wrapper with no native block: NativeHandle is zero and
				// GetHandle returns null.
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
	public unsafe global::Handle_StepAP214_RepItemGroup *GetHandle()
	{
		var temp = (global::Handle_StepAP214_RepItemGroup *)NativeHandle;
		return temp;
	}

	}
}

#pragma warning restore 1591
