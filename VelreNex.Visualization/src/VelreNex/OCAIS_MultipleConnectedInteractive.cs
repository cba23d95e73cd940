/*
 * Wraps a native handle for an interactive object made of linked objects. Each pointer constructor
 * copies the 8 bytes found at the caller's pointer into a slot returned by Module1.wpu and passes
 * the slot to Module1.wps. It then saves the slot's address in NativeHandle, which GetHandle
 * returns typed. If filling the slot fails the slot is released, and if construction fails the
 * base Dispose(true) runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
	///<summary>
	///creates an Interactive Object as a group of Link objects.
	///</summary>
	public class OCAIS_MultipleConnectedInteractive: OCAIS_InteractiveObject
	{
		#region Constructors

		/// <summary>
		/// The base runs its dummy constructor from the null OCDummy, leaving this body to set
		/// NativeHandle and ownership; handle is dereferenced unchecked.
		/// </summary>
		public unsafe OCAIS_MultipleConnectedInteractive(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_AIS_MultipleConnectedInteractive* handleCopy;
				{
					bool copied = false;
					// Module1.wpu is called with 8 and its result is the copy's destination; null
					// is handled below.
					global::Handle_AIS_MultipleConnectedInteractive* allocated = ((global::Handle_AIS_MultipleConnectedInteractive*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_AIS_MultipleConnectedInteractive* created;
					global::Handle_AIS_MultipleConnectedInteractive* result;
					try
					{
						{
							// Example: if handle points at V, the slot receives V, so this wrapper
							// holds its own copy of V instead of the caller's pointer.
							if (allocated != null)
							{
								*((global::System.Int64*)allocated) = *((global::System.Int64*)handle);
								global::Module1.wps(((global::Handle_Standard_Transient*)allocated));
								created = allocated;
							}
							else {
								// With no slot, NativeHandle becomes null while construction still
								// succeeds.
								created = (global::Handle_AIS_MultipleConnectedInteractive*)0L;
							}
							result = (global::Handle_AIS_MultipleConnectedInteractive*)created;
							// Marks the slot as filled; from here the inner finally no longer
							// releases it.
							copied = true;
						}
					}
					finally
					{
						// copied is false here only after an exception, so the slot is handed to
						// ___CxxCallUnwindDelDtor with Module1.lgb.
						if (!copied)
						{
							global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.lgb), (void*)allocated);
						}
					}
					handleCopy = (global::Handle_AIS_MultipleConnectedInteractive*)result;
				}
				NativeHandle = (void*) handleCopy;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// Runs the base Dispose(true) only if an exception escaped before constructed
				// became true.
				if (constructed == false)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Same copy as the single-argument constructor; ownership comes from isOwner instead of
		/// being forced to true.
		/// </summary>
		public unsafe OCAIS_MultipleConnectedInteractive(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_AIS_MultipleConnectedInteractive* handleCopy;
				{
					bool copied = false;
					global::Handle_AIS_MultipleConnectedInteractive* allocated = ((global::Handle_AIS_MultipleConnectedInteractive*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_AIS_MultipleConnectedInteractive* created;
					global::Handle_AIS_MultipleConnectedInteractive* result;
					try
					{
						{
							if (allocated != null)
							{
								*((global::System.Int64*)allocated) = *((global::System.Int64*)handle);
								global::Module1.wps(((global::Handle_Standard_Transient*)allocated));
								created = allocated;
							}
							else {
								created = (global::Handle_AIS_MultipleConnectedInteractive*)0L;
							}
							result = (global::Handle_AIS_MultipleConnectedInteractive*)created;
							copied = true;
						}
					}
					finally
					{
						if (!copied)
						{
							global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.lgb), (void*)allocated);
						}
					}
					handleCopy = (global::Handle_AIS_MultipleConnectedInteractive*)result;
				}
				NativeHandle = (void*) handleCopy;
				_isOwner = isOwner;
				constructed = true;
			}
			finally
			{
				if (constructed == false)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Leaves NativeHandle null and does not assign _isOwner.
		/// </summary>
		public unsafe OCAIS_MultipleConnectedInteractive(OCDummy dummy) : base(dummy)
		{
			bool constructed = false;
            try
            {
				NativeHandle = null;
				constructed = true;
			}
			finally
			{
				if (constructed == false)
				{
					base.Dispose(true);
				}
			}
		}
		#endregion
		#region Static Methods

		#endregion
		/// <summary>
		/// Returns the copied slot's address, not the pointer originally passed in.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_AIS_MultipleConnectedInteractive* GetHandle()
		{
			var ret = (global::Handle_AIS_MultipleConnectedInteractive*)NativeHandle;
			return ret;
		}
	}
}
