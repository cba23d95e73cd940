/*
 * Wraps a native composition filter handle. Each pointer constructor copies the 8-byte value at
 * the caller's pointer into a slot returned by Module1.wpu, hands the slot to Module1.wps, and
 * stores the slot's address in NativeHandle. GetHandle returns that address typed. The OCDummy
 * constructor leaves NativeHandle null, and OCSelectMgr_OrFilter reaches it through its own base
 * call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
	///<summary>
	///Defines generic composition filter using two
    /// or more filters. The filters are stored in a dynamic list.
	///</summary>
	public class OCSelectMgr_CompositionFilter: OCSelectMgr_Filter
	{
		#region Constructors

		/// <summary>
		/// A null OCDummy keeps the base on its dummy path, leaving NativeHandle and ownership to
		/// this body; handle is dereferenced without a check.
		/// </summary>
		public unsafe OCSelectMgr_CompositionFilter(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_SelectMgr_CompositionFilter* handleCopy;
				{
					bool copied = false;
					// Module1.wpu(8) supplies the 8-byte destination for the copy; a null result
					// is tolerated.
					global::Handle_SelectMgr_CompositionFilter* allocated = ((global::Handle_SelectMgr_CompositionFilter*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_SelectMgr_CompositionFilter* created;
					global::Handle_SelectMgr_CompositionFilter* result;
					try
					{
						{
							// Example: with V at handle, the slot also holds V, and this wrapper
							// keeps the slot rather than handle.
							if (allocated != null)
							{
								*((global::System.Int64*)allocated) = *((global::System.Int64*)handle);
								global::Module1.wps(((global::Handle_Standard_Transient*)allocated));
								created = allocated;
							}
							else {
								// No slot gives a null NativeHandle while construction still
								// completes.
								created = (global::Handle_SelectMgr_CompositionFilter*)0L;
							}
							result = (global::Handle_SelectMgr_CompositionFilter*)created;
							copied = true;
						}
					}
					finally
					{
						// copied is false here only after an exception, in which case the slot is
						// passed to ___CxxCallUnwindDelDtor together with Module1.lgb.
						if (!copied)
						{
							global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.lgb), (void*)allocated);
						}
					}
					handleCopy = (global::Handle_SelectMgr_CompositionFilter*)result;
				}
				NativeHandle = (void*) handleCopy;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// Runs the base Dispose(true) only if an exception escaped before constructed was
				// set.
				if (constructed == false)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Same copy as the one-argument constructor; ownership is taken from isOwner.
		/// </summary>
		public unsafe OCSelectMgr_CompositionFilter(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_SelectMgr_CompositionFilter* handleCopy;
				{
					bool copied = false;
					global::Handle_SelectMgr_CompositionFilter* allocated = ((global::Handle_SelectMgr_CompositionFilter*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_SelectMgr_CompositionFilter* created;
					global::Handle_SelectMgr_CompositionFilter* result;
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
								created = (global::Handle_SelectMgr_CompositionFilter*)0L;
							}
							result = (global::Handle_SelectMgr_CompositionFilter*)created;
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
					handleCopy = (global::Handle_SelectMgr_CompositionFilter*)result;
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
		/// Sets NativeHandle to null and leaves _isOwner unassigned; derived wrappers call this
		/// constructor and then set NativeHandle themselves.
		/// </summary>
		public unsafe OCSelectMgr_CompositionFilter(OCDummy dummy) : base(dummy)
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
		/// Returns the copied slot's address, not the constructor's handle argument.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_SelectMgr_CompositionFilter* GetHandle()
		{
			var ret = (global::Handle_SelectMgr_CompositionFilter*)NativeHandle;
			return ret;
		}
	}
}
