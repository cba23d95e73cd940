/*
 * Wraps a native minimum-radius dimension handle. Each pointer constructor duplicates the 8-byte
 * value behind the caller's pointer into a separate slot, calls Module1.wps on that slot, and
 * keeps the slot's address in NativeHandle. GetHandle returns that address typed. If filling the
 * slot fails the slot is released, and if construction fails the base Dispose(true) runs before
 * the exception propagates.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
	///<summary>
	///Automatic computing and drawing of minimum radius
    /// for an ellipse in an AIS viewer.
	///</summary>
	public class OCAIS_MinRadiusDimension: OCAIS_EllipseRadiusDimension
	{
		#region Constructors

		/// <summary>
		/// A null OCDummy puts the base on its dummy path; this body alone sets NativeHandle and
		/// marks the wrapper as owner.
		/// </summary>
		public unsafe OCAIS_MinRadiusDimension(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_AIS_MinRadiusDimension* handleCopy;
				{
					bool copied = false;
					// Module1.wpu(8) supplies the destination for the 8-byte copy; a null result
					// is tolerated.
					global::Handle_AIS_MinRadiusDimension* allocated = ((global::Handle_AIS_MinRadiusDimension*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_AIS_MinRadiusDimension* created;
					global::Handle_AIS_MinRadiusDimension* result;
					try
					{
						{
							// Example: with V stored at handle, the slot also stores V, and
							// NativeHandle ends up at the slot, not at handle.
							if (allocated != null)
							{
								*((global::System.Int64*)allocated) = *((global::System.Int64*)handle);
								global::Module1.wps(((global::Handle_Standard_Transient*)allocated));
								created = allocated;
							}
							else {
								// No slot means a null NativeHandle, yet the constructor still
								// finishes and sets constructed.
								created = (global::Handle_AIS_MinRadiusDimension*)0L;
							}
							result = (global::Handle_AIS_MinRadiusDimension*)created;
							copied = true;
						}
					}
					finally
					{
						// Only an early exception leaves copied false; the slot then goes to
						// ___CxxCallUnwindDelDtor together with Module1.lgb.
						if (!copied)
						{
							global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.lgb), (void*)allocated);
						}
					}
					handleCopy = (global::Handle_AIS_MinRadiusDimension*)result;
				}
				NativeHandle = (void*) handleCopy;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// True only when an exception escaped the outer try, so the base Dispose(true)
				// runs before it propagates.
				if (constructed == false)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Same copy as the one-argument constructor, with the ownership flag taken from isOwner.
		/// </summary>
		public unsafe OCAIS_MinRadiusDimension(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_AIS_MinRadiusDimension* handleCopy;
				{
					bool copied = false;
					global::Handle_AIS_MinRadiusDimension* allocated = ((global::Handle_AIS_MinRadiusDimension*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_AIS_MinRadiusDimension* created;
					global::Handle_AIS_MinRadiusDimension* result;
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
								created = (global::Handle_AIS_MinRadiusDimension*)0L;
							}
							result = (global::Handle_AIS_MinRadiusDimension*)created;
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
					handleCopy = (global::Handle_AIS_MinRadiusDimension*)result;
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
		/// NativeHandle is left null, so GetHandle returns null; _isOwner is not assigned here.
		/// </summary>
		public unsafe OCAIS_MinRadiusDimension(OCDummy dummy) : base(dummy)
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
		/// Yields the wrapper's own copied slot, which is distinct from the pointer passed in.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_AIS_MinRadiusDimension* GetHandle()
		{
			var ret = (global::Handle_AIS_MinRadiusDimension*)NativeHandle;
			return ret;
		}
	}
}
