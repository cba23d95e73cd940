/*
 * Wraps a native parallel relation handle. Each pointer constructor copies the 8 bytes at the
 * caller's pointer into a slot obtained from Module1.wpu, calls Module1.wps on that slot, and
 * records the slot's address in NativeHandle for GetHandle. An inner try/finally releases the slot
 * on a failure during filling. An outer try/finally calls the base Dispose(true) if construction
 * does not finish.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
	///<summary>
	///Automatic computing and drawing of parallelism between two lines.
	///</summary>
	public class OCAIS_ParallelRelation: OCAIS_Relation
	{
		#region Constructors

		/// <summary>
		/// A null OCDummy sends the base through its dummy constructor; handle must point at a
		/// readable 8-byte value since it is read without checks.
		/// </summary>
		public unsafe OCAIS_ParallelRelation(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_AIS_ParallelRelation* handleCopy;
				{
					bool copied = false;
					// Module1.wpu(8) provides the copy's destination, and a null result is
					// allowed.
					global::Handle_AIS_ParallelRelation* allocated = ((global::Handle_AIS_ParallelRelation*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_AIS_ParallelRelation* created;
					global::Handle_AIS_ParallelRelation* result;
					try
					{
						{
							// Example: if handle holds V, the slot holds V afterwards, and this
							// wrapper keeps the slot, not handle.
							if (allocated != null)
							{
								*((global::System.Int64*)allocated) = *((global::System.Int64*)handle);
								// Runs after the copy, so the call sees a slot already holding the
								// caller's value.
								global::Module1.wps(((global::Handle_Standard_Transient*)allocated));
								created = allocated;
							}
							else {
								created = (global::Handle_AIS_ParallelRelation*)0L;
							}
							result = (global::Handle_AIS_ParallelRelation*)created;
							copied = true;
						}
					}
					finally
					{
						// copied is false only when an exception cut the block short, in which
						// case the slot goes to ___CxxCallUnwindDelDtor with Module1.lgb.
						if (!copied)
						{
							global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.lgb), (void*)allocated);
						}
					}
					handleCopy = (global::Handle_AIS_ParallelRelation*)result;
				}
				NativeHandle = (void*) handleCopy;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// Runs the base Dispose(true) only when an exception escaped before constructed
				// was set.
				if (constructed == false)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Performs the same copy as the one-argument form; the ownership flag comes from isOwner.
		/// </summary>
		public unsafe OCAIS_ParallelRelation(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				global::Handle_AIS_ParallelRelation* handleCopy;
				{
					bool copied = false;
					global::Handle_AIS_ParallelRelation* allocated = ((global::Handle_AIS_ParallelRelation*)new IntPtr((global::System.Int64)global::Module1.wpu((global::System.UInt64)8)).ToPointer());
					global::Handle_AIS_ParallelRelation* created;
					global::Handle_AIS_ParallelRelation* result;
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
								created = (global::Handle_AIS_ParallelRelation*)0L;
							}
							result = (global::Handle_AIS_ParallelRelation*)created;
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
					handleCopy = (global::Handle_AIS_ParallelRelation*)result;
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
		/// Leaves NativeHandle null, so GetHandle returns null; _isOwner is not assigned here.
		/// </summary>
		public unsafe OCAIS_ParallelRelation(OCDummy dummy) : base(dummy)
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
		/// Returns the wrapper's copied slot, distinct from the constructor argument.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_AIS_ParallelRelation* GetHandle()
		{
			var ret = (global::Handle_AIS_ParallelRelation*)NativeHandle;
			return ret;
		}
	}
}
