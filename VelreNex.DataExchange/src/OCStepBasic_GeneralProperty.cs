/*
 * Managed wrapper for a native Handle_StepBasic_GeneralProperty, derived from OCMMgt_TShared,
 * which supplies NativeHandle, _isOwner and Dispose(bool). The pointer constructors copy the
 * caller's handle into a block from Module1.cwns, call Module1.cwnp on that block, store it, and
 * set ownership. If construction fails, the block is passed to ___CxxCallUnwindDelDtor and the
 * base is disposed. The dummy constructor leaves a zero NativeHandle, and GetHandle casts the
 * stored pointer back to Handle_StepBasic_GeneralProperty.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Security;

#pragma warning disable 1591

namespace VelreNex
{
	public class OCStepBasic_GeneralProperty : OCMMgt_TShared
	{
		/// <summary>
		/// Constructor to be called only from OCStepBasic_GeneralProperty 
		/// </summary>
		public unsafe OCStepBasic_GeneralProperty(void *handle)
		: base((OCDummy) null)
		{
			var success = false;
			try 
			{
				// The block is sized to Handle_StepBasic_GeneralProperty; the caller's handle is
				// copied into it, and the caller's pointer itself is not kept.
				var newHandle = (global::Handle_StepBasic_GeneralProperty*) global::Module1.cwns((ulong)sizeof(global::Handle_StepBasic_GeneralProperty));
				try
				{
					global::Handle_StepBasic_GeneralProperty* result;
					// Copying through Handle_Standard_Transient pointers is a plain struct
					// assignment. When the block is null, this step and cwnp are skipped, and
					// NativeHandle ends up null.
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
					// If the copy or cwnp throws, this call runs with the block and avnj, and then
					// the rethrow sends control to the finally with success still false.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void> )(&global::Module1.avnj), (void*)newHandle);
					throw;
				}
				success = true;
			}
			finally
			{
				// base.Dispose(true) runs only on failure; a normal return, even one with a null
				// block, leaves the object undisposed.
				if (!success)
					base.Dispose(true);
			}
		}
		public unsafe OCStepBasic_GeneralProperty(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		: base((OCDummy) null)
		{
			var success = false;
			try 
			{
				var newHandle = (global::Handle_StepBasic_GeneralProperty*) global::Module1.cwns((ulong)sizeof(global::Handle_StepBasic_GeneralProperty));
				try
				{
					global::Handle_StepBasic_GeneralProperty* result;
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
		public unsafe OCStepBasic_GeneralProperty(OCDummy dummy)
		: base(dummy)
		{
			var success = false;
			try 
			{
				// The uninitialized instance has a zero NativeHandle and no block from cwns.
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
	public unsafe global::Handle_StepBasic_GeneralProperty *GetHandle()
	{
		var temp = (global::Handle_StepBasic_GeneralProperty *)NativeHandle;
		return temp;
	}

	}
}

#pragma warning restore 1591
