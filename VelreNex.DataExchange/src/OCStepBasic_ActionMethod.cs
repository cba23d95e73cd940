/*
 * Managed wrapper for a native Handle_StepBasic_ActionMethod, derived from OCMMgt_TShared, which
 * holds NativeHandle, _isOwner and Dispose(bool). Each pointer constructor runs the base with a
 * null dummy, copies the caller's handle into a new block from Module1.cwns, calls Module1.cwnp on
 * that block, and stores it as NativeHandle. The ownership flag is true or comes from the caller.
 * Any exception during construction passes the block to ___CxxCallUnwindDelDtor and then triggers
 * base.Dispose(true) in the finally.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Security;

#pragma warning disable 1591

namespace VelreNex
{
	public class OCStepBasic_ActionMethod : OCMMgt_TShared
	{
		/// <summary>
		/// Constructor to be called only from OCStepBasic_ActionMethod 
		/// </summary>
		public unsafe OCStepBasic_ActionMethod(void *handle)
		: base((OCDummy) null)
		{
			var success = false;
			try 
			{
				// The block is sized to Handle_StepBasic_ActionMethod and becomes the only native
				// pointer this wrapper stores.
				var newHandle = (global::Handle_StepBasic_ActionMethod*) global::Module1.cwns((ulong)sizeof(global::Handle_StepBasic_ActionMethod));
				try
				{
					global::Handle_StepBasic_ActionMethod* result;
					// When the block is null, result is null and construction finishes normally.
					// Otherwise the Handle_Standard_Transient value behind the caller's pointer is
					// copied into the block before cwnp is called.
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
					// Rethrowing keeps the original exception, and the outer finally then disposes
					// the base because success is still false.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void> )(&global::Module1.avnj), (void*)newHandle);
					throw;
				}
				success = true;
			}
			finally
			{
				// Reached on every exit; the base is disposed only when the try did not reach its
				// final statement.
				if (!success)
					base.Dispose(true);
			}
		}
		public unsafe OCStepBasic_ActionMethod(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		: base((OCDummy) null)
		{
			var success = false;
			try 
			{
				var newHandle = (global::Handle_StepBasic_ActionMethod*) global::Module1.cwns((ulong)sizeof(global::Handle_StepBasic_ActionMethod));
				try
				{
					global::Handle_StepBasic_ActionMethod* result;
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
		public unsafe OCStepBasic_ActionMethod(OCDummy dummy)
		: base(dummy)
		{
			var success = false;
			try 
			{
				// The uninitialized form sets a zero NativeHandle and never calls cwns.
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
	public unsafe global::Handle_StepBasic_ActionMethod *GetHandle()
	{
		var temp = (global::Handle_StepBasic_ActionMethod *)NativeHandle;
		return temp;
	}

	}
}

#pragma warning restore 1591
