/*
 * Wraps a native or-filter handle on top of OCSelectMgr_CompositionFilter. Each pointer
 * constructor first lets the composition filter's OCDummy constructor set NativeHandle to null. It
 * then copies the 8 bytes at the caller's pointer into a slot returned by Module1.wpu, passes the
 * slot to Module1.wps, and stores the slot's address in NativeHandle. If filling the slot fails
 * the slot is released, and if construction fails the base Dispose(true) runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
	///<summary>
	///Defines composition filter using two
    /// or more filters. The filters are stored in a dynamic list.
	///</summary>
	public class OCSelectMgr_OrFilter: OCSelectMgr_CompositionFilter
	{
		#region Constructors

		/// <summary>
		/// base((OCDummy)null) runs the composition filter's OCDummy constructor, which nulls
		/// NativeHandle before this body replaces it.
		/// </summary>
		public unsafe OCSelectMgr_OrFilter(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_SelectMgr_OrFilter* handleCopy;
				{
					bool copied = false;
					// The slot from Module1.wpu(8) receives the copy; a null result yields a null
					// NativeHandle.
					global::Handle_SelectMgr_OrFilter* allocated = ((global::Handle_SelectMgr_OrFilter*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_SelectMgr_OrFilter* created;
					global::Handle_SelectMgr_OrFilter* result;
					try
					{
						{
							// Example: if handle points at V, the slot gets V and NativeHandle
							// points at the slot, not at handle.
							if (allocated != null)
							{
								*((global::System.Int64*)allocated) = *((global::System.Int64*)handle);
								global::Module1.wps(((global::Handle_Standard_Transient*)allocated));
								created = allocated;
							}
							else {
								created = (global::Handle_SelectMgr_OrFilter*)0L;
							}
							result = (global::Handle_SelectMgr_OrFilter*)created;
							copied = true;
						}
					}
					finally
					{
						// Reached with copied false only on an exception; the slot then goes to
						// ___CxxCallUnwindDelDtor with Module1.lgb.
						if (!copied)
						{
							global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.lgb), (void*)allocated);
						}
					}
					handleCopy = (global::Handle_SelectMgr_OrFilter*)result;
				}
				NativeHandle = (void*) handleCopy;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// True only if an exception escaped before constructed was set; the base
				// Dispose(true) runs before it propagates.
				if (constructed == false)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Same copy as the one-argument constructor, with ownership from isOwner.
		/// </summary>
		public unsafe OCSelectMgr_OrFilter(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_SelectMgr_OrFilter* handleCopy;
				{
					bool copied = false;
					global::Handle_SelectMgr_OrFilter* allocated = ((global::Handle_SelectMgr_OrFilter*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_SelectMgr_OrFilter* created;
					global::Handle_SelectMgr_OrFilter* result;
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
								created = (global::Handle_SelectMgr_OrFilter*)0L;
							}
							result = (global::Handle_SelectMgr_OrFilter*)created;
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
					handleCopy = (global::Handle_SelectMgr_OrFilter*)result;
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
		/// Forwards the dummy to the composition filter's OCDummy constructor, so NativeHandle ends
		/// up null.
		/// </summary>
		public unsafe OCSelectMgr_OrFilter(OCDummy dummy) : base(dummy)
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
		/// Hides the base GetHandle instead of overriding it, so calling GetHandle through an
		/// OCSelectMgr_CompositionFilter reference returns the same address typed as
		/// Handle_SelectMgr_CompositionFilter*.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_SelectMgr_OrFilter* GetHandle()
		{
			var ret = (global::Handle_SelectMgr_OrFilter*)NativeHandle;
			return ret;
		}
	}
}
