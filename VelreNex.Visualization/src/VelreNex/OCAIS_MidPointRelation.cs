/*
 * Wraps a native midpoint relation handle. Each pointer constructor copies the 8 bytes at the
 * caller's pointer into a slot returned by Module1.wpu and passes that slot to Module1.wps. It
 * then stores the slot's address in NativeHandle for GetHandle. A nested try/finally releases the
 * slot if filling it fails, and an outer one calls the base Dispose(true) if construction fails.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
	///<summary>
	///Automatic computing and drawing of midpoint.
	///</summary>
	public class OCAIS_MidPointRelation: OCAIS_Relation
	{
		#region Constructors

		/// <summary>
		/// The base takes its dummy path from the null OCDummy; handle must point at a readable
		/// 8-byte value because it is dereferenced without a check.
		/// </summary>
		public unsafe OCAIS_MidPointRelation(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_AIS_MidPointRelation* handleCopy;
				{
					bool copied = false;
					// A null result from Module1.wpu is allowed and yields a null NativeHandle.
					global::Handle_AIS_MidPointRelation* allocated = ((global::Handle_AIS_MidPointRelation*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_AIS_MidPointRelation* created;
					global::Handle_AIS_MidPointRelation* result;
					try
					{
						{
							// Example: caller's slot holds V, so this slot gets V and NativeHandle
							// points here instead of at handle.
							if (allocated != null)
							{
								*((global::System.Int64*)allocated) = *((global::System.Int64*)handle);
								global::Module1.wps(((global::Handle_Standard_Transient*)allocated));
								created = allocated;
							}
							else {
								created = (global::Handle_AIS_MidPointRelation*)0L;
							}
							result = (global::Handle_AIS_MidPointRelation*)created;
							// From here on the slot counts as filled, so the inner finally does
							// not release it.
							copied = true;
						}
					}
					finally
					{
						// Reached with copied false only on an exception, in which case the slot
						// is handed to ___CxxCallUnwindDelDtor along with Module1.lgb.
						if (!copied)
						{
							global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.lgb), (void*)allocated);
						}
					}
					handleCopy = (global::Handle_AIS_MidPointRelation*)result;
				}
				NativeHandle = (void*) handleCopy;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// Calls the base Dispose(true) only when an exception escaped before constructed
				// was set.
				if (constructed == false)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Identical copy steps to the one-argument constructor; only the ownership flag comes from
		/// isOwner.
		/// </summary>
		public unsafe OCAIS_MidPointRelation(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_AIS_MidPointRelation* handleCopy;
				{
					bool copied = false;
					global::Handle_AIS_MidPointRelation* allocated = ((global::Handle_AIS_MidPointRelation*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_AIS_MidPointRelation* created;
					global::Handle_AIS_MidPointRelation* result;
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
								created = (global::Handle_AIS_MidPointRelation*)0L;
							}
							result = (global::Handle_AIS_MidPointRelation*)created;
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
					handleCopy = (global::Handle_AIS_MidPointRelation*)result;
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
		/// Produces a wrapper with a null NativeHandle and leaves _isOwner unassigned here.
		/// </summary>
		public unsafe OCAIS_MidPointRelation(OCDummy dummy) : base(dummy)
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
		/// Returns the address of the copied slot, not the constructor's handle argument.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_AIS_MidPointRelation* GetHandle()
		{
			var ret = (global::Handle_AIS_MidPointRelation*)NativeHandle;
			return ret;
		}
	}
}
