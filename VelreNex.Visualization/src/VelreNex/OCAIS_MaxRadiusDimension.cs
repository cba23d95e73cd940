/*
 * Wraps a native maximum-radius dimension handle. Each pointer constructor copies the 8-byte value
 * at the caller's pointer into its own slot and hands that slot to Module1.wps. It then keeps the
 * slot's address in NativeHandle, which GetHandle returns typed. A failure while the slot is being
 * filled releases the slot, and a failure anywhere in construction calls the base Dispose(true).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
	///<summary>
	///Automatic computing and drawing of maximum radius
    /// for an ellipse in an AIS viewer.
	///</summary>
	public class OCAIS_MaxRadiusDimension: OCAIS_EllipseRadiusDimension
	{
		#region Constructors

		/// <summary>
		/// The base is built through its OCDummy path with a null dummy, so NativeHandle and
		/// ownership are set only by this body.
		/// </summary>
		public unsafe OCAIS_MaxRadiusDimension(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_AIS_MaxRadiusDimension* handleCopy;
				{
					bool copied = false;
					// The result of Module1.wpu(8) receives the copied 8 bytes; a null result
					// leads to a null NativeHandle, not an exception.
					global::Handle_AIS_MaxRadiusDimension* allocated = ((global::Handle_AIS_MaxRadiusDimension*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_AIS_MaxRadiusDimension* created;
					global::Handle_AIS_MaxRadiusDimension* result;
					try
					{
						{
							// Example: if handle points at value V, the slot now holds V too, and
							// later changes to the caller's slot do not reach this wrapper's slot.
							if (allocated != null)
							{
								*((global::System.Int64*)allocated) = *((global::System.Int64*)handle);
								// Runs only after the copy, so Module1.wps receives a slot that
								// already holds the caller's value.
								global::Module1.wps(((global::Handle_Standard_Transient*)allocated));
								created = allocated;
							}
							else {
								created = (global::Handle_AIS_MaxRadiusDimension*)0L;
							}
							result = (global::Handle_AIS_MaxRadiusDimension*)created;
							// Marks the slot as successfully filled so the finally below leaves it
							// alone.
							copied = true;
						}
					}
					finally
					{
						// Only an exception between obtaining the slot and setting copied gets
						// here; the slot then goes to ___CxxCallUnwindDelDtor with Module1.lgb.
						if (!copied)
						{
							global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.lgb), (void*)allocated);
						}
					}
					handleCopy = (global::Handle_AIS_MaxRadiusDimension*)result;
				}
				NativeHandle = (void*) handleCopy;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// True only when an exception escaped before constructed was set; the base
				// Dispose(true) then runs and the exception continues.
				if (constructed == false)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Performs the same copy as the one-argument constructor, with ownership taken from
		/// isOwner.
		/// </summary>
		public unsafe OCAIS_MaxRadiusDimension(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_AIS_MaxRadiusDimension* handleCopy;
				{
					bool copied = false;
					global::Handle_AIS_MaxRadiusDimension* allocated = ((global::Handle_AIS_MaxRadiusDimension*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_AIS_MaxRadiusDimension* created;
					global::Handle_AIS_MaxRadiusDimension* result;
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
								created = (global::Handle_AIS_MaxRadiusDimension*)0L;
							}
							result = (global::Handle_AIS_MaxRadiusDimension*)created;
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
					handleCopy = (global::Handle_AIS_MaxRadiusDimension*)result;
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
		/// Leaves NativeHandle null and _isOwner unassigned here, so GetHandle returns null.
		/// </summary>
		public unsafe OCAIS_MaxRadiusDimension(OCDummy dummy) : base(dummy)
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
		/// The address returned is the wrapper's copied slot, not the pointer the caller supplied.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_AIS_MaxRadiusDimension* GetHandle()
		{
			var ret = (global::Handle_AIS_MaxRadiusDimension*)NativeHandle;
			return ret;
		}
	}
}
