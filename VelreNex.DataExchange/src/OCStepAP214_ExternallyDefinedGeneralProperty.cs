/*
 * Managed wrapper for a native Handle_StepAP214_ExternallyDefinedGeneralProperty, built on
 * OCStepBasic_GeneralProperty, from which it inherits NativeHandle, _isOwner and Dispose(bool).
 * The handle constructors run the base in its uninitialized form, then copy the caller's handle
 * into a new block from Module1.cwns and hand that block to Module1.cwnp before storing it.
 * Failures are unwound in two layers: an inner catch passes the block to ___CxxCallUnwindDelDtor,
 * and an outer finally calls base.Dispose(true) unless success was reached.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Security;

#pragma warning disable 1591

namespace VelreNex
{
	public class OCStepAP214_ExternallyDefinedGeneralProperty : OCStepBasic_GeneralProperty
	{
		/// <summary>
		/// Constructor to be called only from OCStepAP214_ExternallyDefinedGeneralProperty 
		/// </summary>
		public unsafe OCStepAP214_ExternallyDefinedGeneralProperty(void *handle)
		: base((OCDummy) null)
		{
			var success = false;
			try 
			{
				// The block is sized to Handle_StepAP214_ExternallyDefinedGeneralProperty; it
				// becomes NativeHandle, so the caller's handle pointer is not stored.
				var newHandle = (global::Handle_StepAP214_ExternallyDefinedGeneralProperty*) global::Module1.cwns((ulong)sizeof(global::Handle_StepAP214_ExternallyDefinedGeneralProperty));
				try
				{
					global::Handle_StepAP214_ExternallyDefinedGeneralProperty* result;
					// A null block is not an error: result becomes null and success is still set,
					// so the wrapper ends up with a null NativeHandle. For example, if cwns
					// returns null, GetHandle later returns null and no cleanup runs during
					// construction.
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
					// Rethrowing after the unwind call lets the outer finally see success false
					// and dispose the base part.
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
		public unsafe OCStepAP214_ExternallyDefinedGeneralProperty(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		: base((OCDummy) null)
		{
			var success = false;
			try 
			{
				var newHandle = (global::Handle_StepAP214_ExternallyDefinedGeneralProperty*) global::Module1.cwns((ulong)sizeof(global::Handle_StepAP214_ExternallyDefinedGeneralProperty));
				try
				{
					global::Handle_StepAP214_ExternallyDefinedGeneralProperty* result;
					if (newHandle != null) {
							*((global::Handle_Standard_Transient *) newHandle) = *((global::Handle_Standard_Transient *) handle);
							global::Module1.cwnp((global::Handle_Standard_Transient*)newHandle);
							result = newHandle;
					} else {
						result = null;
					}
					this.NativeHandle = (void*)result;
					// This is the only difference from the one-argument constructor: ownership
					// comes from the caller instead of being fixed to true.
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
		public unsafe OCStepAP214_ExternallyDefinedGeneralProperty(OCDummy dummy)
		: base(dummy)
		{
			var success = false;
			try 
			{
				// NativeHandle stays zero and _isOwner keeps whatever the base dummy constructor
				// left.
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
	public unsafe global::Handle_StepAP214_ExternallyDefinedGeneralProperty *GetHandle()
	{
		var temp = (global::Handle_StepAP214_ExternallyDefinedGeneralProperty *)NativeHandle;
		return temp;
	}

	}
}

#pragma warning restore 1591
