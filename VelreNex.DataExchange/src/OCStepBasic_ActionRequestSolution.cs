/*
 * Managed wrapper for a native Handle_StepBasic_ActionRequestSolution, derived from
 * OCMMgt_TShared, from which it inherits NativeHandle, _isOwner and Dispose(bool). A pointer
 * constructor builds its own handle block: Module1.cwns supplies memory sized for the handle, the
 * caller's Handle_Standard_Transient value is copied in, Module1.cwnp is called on the block, and
 * the block becomes NativeHandle. The try, catch and finally layers make sure that a failure calls
 * ___CxxCallUnwindDelDtor on the block and base.Dispose(true) before the exception propagates.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Security;

#pragma warning disable 1591

namespace VelreNex
{
	public class OCStepBasic_ActionRequestSolution : OCMMgt_TShared
	{
		/// <summary>
		/// Constructor to be called only from OCStepBasic_ActionRequestSolution 
		/// </summary>
		public unsafe OCStepBasic_ActionRequestSolution(void *handle)
		: base((OCDummy) null)
		{
			var success = false;
			try 
			{
				// This is memory separate from the caller's handle; the caller's pointer is only
				// read from and is never stored.
				var newHandle = (global::Handle_StepBasic_ActionRequestSolution*) global::Module1.cwns((ulong)sizeof(global::Handle_StepBasic_ActionRequestSolution));
				try
				{
					global::Handle_StepBasic_ActionRequestSolution* result;
					// Only a non-null block is filled and passed to cwnp. With a null block,
					// result stays null, NativeHandle is null, and success is still set, so no
					// disposal happens.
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
					// The catch has no filter, so any exception from the copy or from cwnp takes
					// this path before it is rethrown.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void> )(&global::Module1.avnj), (void*)newHandle);
					throw;
				}
				success = true;
			}
			finally
			{
				// success is false only if the try threw, and in that case the base part is
				// disposed before the exception leaves the constructor.
				if (!success)
					base.Dispose(true);
			}
		}
		public unsafe OCStepBasic_ActionRequestSolution(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		: base((OCDummy) null)
		{
			var success = false;
			try 
			{
				var newHandle = (global::Handle_StepBasic_ActionRequestSolution*) global::Module1.cwns((ulong)sizeof(global::Handle_StepBasic_ActionRequestSolution));
				try
				{
					global::Handle_StepBasic_ActionRequestSolution* result;
					if (newHandle != null) {
							*((global::Handle_Standard_Transient *) newHandle) = *((global::Handle_Standard_Transient *) handle);
							global::Module1.cwnp((global::Handle_Standard_Transient*)newHandle);
							result = newHandle;
					} else {
						result = null;
					}
					this.NativeHandle = (void*)result;
					// Only this overload lets the caller store false in _isOwner; the other
					// pointer constructor always stores true.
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
		public unsafe OCStepBasic_ActionRequestSolution(OCDummy dummy)
		: base(dummy)
		{
			var success = false;
			try 
			{
				// No native block is involved here, so GetHandle returns null until NativeHandle
				// is set.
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
	public unsafe global::Handle_StepBasic_ActionRequestSolution *GetHandle()
	{
		var temp = (global::Handle_StepBasic_ActionRequestSolution *)NativeHandle;
		return temp;
	}

	}
}

#pragma warning restore 1591
