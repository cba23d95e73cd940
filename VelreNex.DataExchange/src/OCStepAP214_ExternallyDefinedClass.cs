/*
 * Managed wrapper for a native Handle_StepAP214_ExternallyDefinedClass, derived from
 * OCStepAP214_Class, which supplies NativeHandle, _isOwner and Dispose(bool). Each pointer
 * constructor first runs the base constructor with a null dummy, then gets a handle-sized block
 * from Module1.cwns, copies the caller's handle into it, passes the block to Module1.cwnp, and
 * stores it as NativeHandle. A success flag, set only at the end of the try, makes the finally
 * call base.Dispose(true) whenever construction throws.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Security;

#pragma warning disable 1591

namespace VelreNex
{
	public class OCStepAP214_ExternallyDefinedClass : OCStepAP214_Class
	{
		/// <summary>
		/// Constructor to be called only from OCStepAP214_ExternallyDefinedClass 
		/// </summary>
		public unsafe OCStepAP214_ExternallyDefinedClass(void *handle)
		: base((OCDummy) null)
		{
			var success = false;
			try 
			{
				// The new block is separate memory from the caller's handle, so this wrapper holds
				// its own copy and does not keep the caller's pointer.
				var newHandle = (global::Handle_StepAP214_ExternallyDefinedClass*) global::Module1.cwns((ulong)sizeof(global::Handle_StepAP214_ExternallyDefinedClass));
				try
				{
					global::Handle_StepAP214_ExternallyDefinedClass* result;
					// When the block is null, the copy and the cwnp call are skipped, NativeHandle
					// becomes null, and construction still counts as a success. Otherwise both
					// pointers are viewed as Handle_Standard_Transient, and the struct assignment
					// copies the caller's value into the new block.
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
					// If the copy or cwnp throws, newHandle and avnj are passed to
					// ___CxxCallUnwindDelDtor, and then the exception is rethrown; the outer
					// finally sees success still false.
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
		public unsafe OCStepAP214_ExternallyDefinedClass(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		: base((OCDummy) null)
		{
			var success = false;
			try 
			{
				var newHandle = (global::Handle_StepAP214_ExternallyDefinedClass*) global::Module1.cwns((ulong)sizeof(global::Handle_StepAP214_ExternallyDefinedClass));
				try
				{
					global::Handle_StepAP214_ExternallyDefinedClass* result;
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
		public unsafe OCStepAP214_ExternallyDefinedClass(OCDummy dummy)
		: base(dummy)
		{
			var success = false;
			try 
			{
				// No block is obtained here: NativeHandle stays zero, _isOwner is not touched, and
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
	public unsafe global::Handle_StepAP214_ExternallyDefinedClass *GetHandle()
	{
		var temp = (global::Handle_StepAP214_ExternallyDefinedClass *)NativeHandle;
		return temp;
	}

	}
}

#pragma warning restore 1591
