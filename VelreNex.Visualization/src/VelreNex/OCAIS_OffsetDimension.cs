/*
 * Wraps a native offset dimension handle. Each pointer constructor copies the 8-byte value behind
 * the caller's pointer into a slot returned by Module1.wpu, then passes the slot to Module1.wps.
 * The slot's address is stored in NativeHandle, which GetHandle returns typed. The inner finally
 * releases the slot if filling it fails, and the outer finally calls the base Dispose(true) if
 * construction fails.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
	///<summary>
	///Automatic computing and drawing of an offset.
	///</summary>
	public class OCAIS_OffsetDimension: OCAIS_Relation
	{
		#region Constructors

		/// <summary>
		/// Passing a null OCDummy keeps the base on its dummy path; this body sets NativeHandle and
		/// marks ownership.
		/// </summary>
		public unsafe OCAIS_OffsetDimension(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_AIS_OffsetDimension* handleCopy;
				{
					bool copied = false;
					// The slot from Module1.wpu(8) holds the copy; a null return gives a null
					// NativeHandle instead of an error.
					global::Handle_AIS_OffsetDimension* allocated = ((global::Handle_AIS_OffsetDimension*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_AIS_OffsetDimension* created;
					global::Handle_AIS_OffsetDimension* result;
					try
					{
						{
							// Example: handle points at V, so the slot gets V and NativeHandle
							// points at the slot rather than at handle.
							if (allocated != null)
							{
								*((global::System.Int64*)allocated) = *((global::System.Int64*)handle);
								global::Module1.wps(((global::Handle_Standard_Transient*)allocated));
								created = allocated;
							}
							else {
								created = (global::Handle_AIS_OffsetDimension*)0L;
							}
							result = (global::Handle_AIS_OffsetDimension*)created;
							// Once set, the inner finally treats the slot as filled and keeps it.
							copied = true;
						}
					}
					finally
					{
						// Only an exception before copied was set reaches the call, which passes
						// the slot and Module1.lgb to ___CxxCallUnwindDelDtor.
						if (!copied)
						{
							global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.lgb), (void*)allocated);
						}
					}
					handleCopy = (global::Handle_AIS_OffsetDimension*)result;
				}
				NativeHandle = (void*) handleCopy;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// True only if an exception escaped the outer try; the base Dispose(true) then
				// runs before the exception continues.
				if (constructed == false)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Same copy sequence as the one-argument constructor, but ownership is taken from isOwner.
		/// </summary>
		public unsafe OCAIS_OffsetDimension(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_AIS_OffsetDimension* handleCopy;
				{
					bool copied = false;
					global::Handle_AIS_OffsetDimension* allocated = ((global::Handle_AIS_OffsetDimension*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_AIS_OffsetDimension* created;
					global::Handle_AIS_OffsetDimension* result;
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
								created = (global::Handle_AIS_OffsetDimension*)0L;
							}
							result = (global::Handle_AIS_OffsetDimension*)created;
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
					handleCopy = (global::Handle_AIS_OffsetDimension*)result;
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

		public unsafe OCAIS_OffsetDimension(OCDummy dummy) : base(dummy)
		{
			bool constructed = false;
            try
            {
				// NativeHandle stays null, so GetHandle returns null, and _isOwner is not assigned
				// here.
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
		/// Returns the copied slot, not the caller's original pointer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_AIS_OffsetDimension* GetHandle()
		{
			var ret = (global::Handle_AIS_OffsetDimension*)NativeHandle;
			return ret;
		}
	}
}
