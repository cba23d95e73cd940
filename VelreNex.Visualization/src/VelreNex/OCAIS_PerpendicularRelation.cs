/*
 * Wraps a native perpendicular relation handle. Each pointer constructor reads the 8-byte value
 * behind the caller's pointer, writes it into a slot returned by Module1.wpu, passes that slot to
 * Module1.wps, and stores the slot's address in NativeHandle. GetHandle returns that address
 * typed. A failure while filling releases the slot, and a failure anywhere before construction
 * completes triggers the base Dispose(true).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
	///<summary>
	///Automatic computing and drawing of perpendicularity between two lines.
	///</summary>
	public class OCAIS_PerpendicularRelation: OCAIS_Relation
	{
		#region Constructors

		/// <summary>
		/// The base is constructed from a null OCDummy, so NativeHandle and ownership come only
		/// from this body.
		/// </summary>
		public unsafe OCAIS_PerpendicularRelation(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_AIS_PerpendicularRelation* handleCopy;
				{
					bool copied = false;
					// The result of Module1.wpu(8) becomes the copy's destination; null is
					// accepted and handled in the else branch.
					global::Handle_AIS_PerpendicularRelation* allocated = ((global::Handle_AIS_PerpendicularRelation*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_AIS_PerpendicularRelation* created;
					global::Handle_AIS_PerpendicularRelation* result;
					try
					{
						{
							// Example: caller's slot holds V, so this slot holds V afterwards and
							// NativeHandle points here rather than at handle.
							if (allocated != null)
							{
								*((global::System.Int64*)allocated) = *((global::System.Int64*)handle);
								global::Module1.wps(((global::Handle_Standard_Transient*)allocated));
								created = allocated;
							}
							else {
								// No slot leaves NativeHandle null, but construction still
								// finishes normally.
								created = (global::Handle_AIS_PerpendicularRelation*)0L;
							}
							result = (global::Handle_AIS_PerpendicularRelation*)created;
							// Signals the inner finally that the slot was filled and must be kept.
							copied = true;
						}
					}
					finally
					{
						// Only an exception before copied was set reaches the release, which
						// passes the slot and Module1.lgb to ___CxxCallUnwindDelDtor.
						if (!copied)
						{
							global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.lgb), (void*)allocated);
						}
					}
					handleCopy = (global::Handle_AIS_PerpendicularRelation*)result;
				}
				NativeHandle = (void*) handleCopy;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// True only if an exception escaped the outer try; the base Dispose(true) runs
				// before the exception propagates.
				if (constructed == false)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Uses the same copy steps as the one-argument constructor, with ownership taken from
		/// isOwner rather than set to true.
		/// </summary>
		public unsafe OCAIS_PerpendicularRelation(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_AIS_PerpendicularRelation* handleCopy;
				{
					bool copied = false;
					global::Handle_AIS_PerpendicularRelation* allocated = ((global::Handle_AIS_PerpendicularRelation*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_AIS_PerpendicularRelation* created;
					global::Handle_AIS_PerpendicularRelation* result;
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
								created = (global::Handle_AIS_PerpendicularRelation*)0L;
							}
							result = (global::Handle_AIS_PerpendicularRelation*)created;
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
					handleCopy = (global::Handle_AIS_PerpendicularRelation*)result;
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
		/// Produces a wrapper whose NativeHandle is null and leaves _isOwner unassigned here.
		/// </summary>
		public unsafe OCAIS_PerpendicularRelation(OCDummy dummy) : base(dummy)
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
		/// Returns the address of the copied slot, not the pointer passed to the constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_AIS_PerpendicularRelation* GetHandle()
		{
			var ret = (global::Handle_AIS_PerpendicularRelation*)NativeHandle;
			return ret;
		}
	}
}
