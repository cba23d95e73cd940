/*
 * Wraps a native list node handle. The pointer constructors do not keep the caller's pointer. Each
 * copies the 8-byte value it points at into a separate slot, passes that slot to Module1.wps, and
 * stores the slot's address in NativeHandle. GetHandle returns that address typed. Failures are
 * unwound in two layers: the inner one releases the slot and the outer one calls the base
 * Dispose(true).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
	///<summary>
	///Implements the inherited via List Node which links items together.
	///</summary>
	public class OCAIS_ListNodeOfListOfInteractive: OCTCollection_MapNode
	{
		#region Constructors

		/// <summary>
		/// A null OCDummy is passed to the base so the base takes its dummy path, and this body
		/// then sets NativeHandle and ownership itself; handle must point at a readable 8-byte
		/// value.
		/// </summary>
		public unsafe OCAIS_ListNodeOfListOfInteractive(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_AIS_ListNodeOfListOfInteractive* handleCopy;
				{
					bool copied = false;
					// Module1.wpu is called with 8 and its result is used as the 8-byte
					// destination of the copy; a null result is handled below rather than thrown.
					global::Handle_AIS_ListNodeOfListOfInteractive* allocated = ((global::Handle_AIS_ListNodeOfListOfInteractive*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_AIS_ListNodeOfListOfInteractive* created;
					global::Handle_AIS_ListNodeOfListOfInteractive* result;
					try
					{
						{
							// Example: if handle points at a slot holding value V, the new slot
							// also holds V, and NativeHandle ends up at the new slot, not at
							// handle.
							if (allocated != null)
							{
								*((global::System.Int64*)allocated) = *((global::System.Int64*)handle);
								global::Module1.wps(((global::Handle_Standard_Transient*)allocated));
								created = allocated;
							}
							else {
								// With no slot there is nothing to copy into, so NativeHandle
								// becomes null and construction still completes normally.
								created = (global::Handle_AIS_ListNodeOfListOfInteractive*)0L;
							}
							result = (global::Handle_AIS_ListNodeOfListOfInteractive*)created;
							copied = true;
						}
					}
					finally
					{
						// copied is still false only when an exception left the try early, so the
						// slot is passed with Module1.lgb to ___CxxCallUnwindDelDtor before the
						// exception continues.
						if (!copied)
						{
							global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.lgb), (void*)allocated);
						}
					}
					handleCopy = (global::Handle_AIS_ListNodeOfListOfInteractive*)result;
				}
				NativeHandle = (void*) handleCopy;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// constructed stays false only if an exception escaped the outer try; the base
				// Dispose(true) then runs before the exception propagates.
				if (constructed == false)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Performs the same copy as the one-argument constructor; only the ownership flag differs,
		/// taken from isOwner instead of forced to true.
		/// </summary>
		public unsafe OCAIS_ListNodeOfListOfInteractive(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_AIS_ListNodeOfListOfInteractive* handleCopy;
				{
					bool copied = false;
					global::Handle_AIS_ListNodeOfListOfInteractive* allocated = ((global::Handle_AIS_ListNodeOfListOfInteractive*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_AIS_ListNodeOfListOfInteractive* created;
					global::Handle_AIS_ListNodeOfListOfInteractive* result;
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
								created = (global::Handle_AIS_ListNodeOfListOfInteractive*)0L;
							}
							result = (global::Handle_AIS_ListNodeOfListOfInteractive*)created;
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
					handleCopy = (global::Handle_AIS_ListNodeOfListOfInteractive*)result;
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
		/// Forwards the dummy to the base, leaves NativeHandle null and does not touch _isOwner.
		/// </summary>
		public unsafe OCAIS_ListNodeOfListOfInteractive(OCDummy dummy) : base(dummy)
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
		/// Returns the address of this wrapper's own copied slot, not the pointer given to the
		/// constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_AIS_ListNodeOfListOfInteractive* GetHandle()
		{
			var ret = (global::Handle_AIS_ListNodeOfListOfInteractive*)NativeHandle;
			return ret;
		}
	}
}
