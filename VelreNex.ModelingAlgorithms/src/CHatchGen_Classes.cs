/*
 * Wraps six native HatchGen types as managed classes in two styles. OCHatchGen_PointOnElement,
 * derived from OCHatchGen_IntersectionPoint, and the two OCTCollection_BaseSequence classes keep
 * the caller's pointer in NativeHandle as it is. The three OCTCollection_SeqNode classes instead
 * copy the 8-byte handle value into a new block from Module1.bzye, call Module1.bzyc on it, and
 * keep that block's address. In every class the OCDummy constructor stores null, and GetHandle
 * casts NativeHandle to the matching native pointer type without checks.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	#region HatchGen_PointOnElement
	/// <summary>
	/// Its base is OCHatchGen_IntersectionPoint rather than a collection type, yet it is wired up
	/// the same way: the handle pointer is stored directly.
	/// </summary>
	public class OCHatchGen_PointOnElement : OCHatchGen_IntersectionPoint
	{
		/// <summary>
		/// Stores handle itself, not a copy, so the native object must stay valid for as long as
		/// this wrapper uses it; _isOwner is fixed to true.
		/// </summary>
		public unsafe OCHatchGen_PointOnElement(void* handle): base((OCDummy) null)
		{
			try
			{
				base.NativeHandle = handle;
				base._isOwner = true;
			}
			catch
			{
				// Disposes the partly built base before the bare throw rethrows, which keeps the
				// original stack trace.
				base.Dispose(true);
				throw;
			}
		}
		
		public unsafe OCHatchGen_PointOnElement(void* handle, bool isOwner): base((OCDummy) null)
		{
			try
			{
				base.NativeHandle = handle;
				base._isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		/// Forwards the given dummy to the base instead of a null one and sets no _isOwner value
		/// here, so GetHandle on this instance returns null.
		/// </summary>
		public unsafe OCHatchGen_PointOnElement(OCDummy dummy): base(dummy)
		{
			try
			{
				base.NativeHandle = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		/// Hidden from editor completion by EditorBrowsableState.Never. It reinterprets
		/// NativeHandle with no type or null check, so the result is only as valid as the pointer
		/// stored by the constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::HatchGen_PointOnElement* GetHandle()
		{
			return (global::HatchGen_PointOnElement*) this.NativeHandle;
		}
	}
	#endregion

	#region HatchGen_PointsOnElement
	/// <summary>
	/// A sequence wrapper whose constructors store the given pointer directly rather than copying
	/// it, unlike the node classes further down.
	/// </summary>
	public class OCHatchGen_PointsOnElement : OCTCollection_BaseSequence
	{
		public unsafe OCHatchGen_PointsOnElement(void* handle): base((OCDummy) null)
		{
			try
			{
				base.NativeHandle = handle;
				base._isOwner = true;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		public unsafe OCHatchGen_PointsOnElement(void* handle, bool isOwner): base((OCDummy) null)
		{
			try
			{
				base.NativeHandle = handle;
				base._isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		/// An instance built from a dummy has a null NativeHandle, so callers should check
		/// GetHandle's result before dereferencing it.
		/// </summary>
		public unsafe OCHatchGen_PointsOnElement(OCDummy dummy): base(dummy)
		{
			try
			{
				base.NativeHandle = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::HatchGen_PointsOnElement* GetHandle()
		{
			return (global::HatchGen_PointsOnElement*) this.NativeHandle;
		}
	}
	#endregion

	#region HatchGen_PointsOnHatching
	/// <summary>
	/// Uses the same direct-pointer wrapping as OCHatchGen_PointsOnElement, targeting the native
	/// HatchGen_PointsOnHatching type.
	/// </summary>
	public class OCHatchGen_PointsOnHatching : OCTCollection_BaseSequence
	{
		public unsafe OCHatchGen_PointsOnHatching(void* handle): base((OCDummy) null)
		{
			try
			{
				base.NativeHandle = handle;
				base._isOwner = true;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		public unsafe OCHatchGen_PointsOnHatching(void* handle, bool isOwner): base((OCDummy) null)
		{
			try
			{
				base.NativeHandle = handle;
				base._isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		public unsafe OCHatchGen_PointsOnHatching(OCDummy dummy): base(dummy)
		{
			try
			{
				base.NativeHandle = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::HatchGen_PointsOnHatching* GetHandle()
		{
			return (global::HatchGen_PointsOnHatching*) this.NativeHandle;
		}
	}
	#endregion

	#region HatchGen_SequenceNodeOfDomains
	/// <summary>
	/// Node wrapper that, unlike the sequence classes above, does not keep the caller's pointer;
	/// each pointer-taking constructor stores the address of its own copied handle block.
	/// </summary>
	public class OCHatchGen_SequenceNodeOfDomains : OCTCollection_SeqNode
	{
		public unsafe OCHatchGen_SequenceNodeOfDomains(void* handle): base((OCDummy) null)
		{
			// Two flags track progress: copied guards the inner cleanup of the new block, and
			// constructed guards disposal of the base part. Each is set only after its step
			// finishes.
			bool constructed = false;
			try
			{
				// The 8-byte request matches the single long that is copied from handle below.
				global::Handle_HatchGen_SequenceNodeOfDomains* node = (global::Handle_HatchGen_SequenceNodeOfDomains*) Module1.bzye(8UL);
				bool copied = false;
				global::Handle_HatchGen_SequenceNodeOfDomains* copy;
				global::Handle_HatchGen_SequenceNodeOfDomains* copiedHandle;

				try
				{
					// Trace: bzye returns block B, the long at handle is written into B, bzyc runs
					// on B, and copiedHandle becomes B. If bzye returned null instead,
					// copiedHandle and so NativeHandle become null.
					if (node != null)
					{
						*((long*) node) = *((long*) handle);
						Module1.bzyc((global::Handle_Standard_Transient*) node);
						copy = node;
					}
					else
					{
						copy = null;
					}
					copiedHandle = copy;
					copied = true;
				}
				finally
				{
					// Only an exception from the copy or from bzyc leaves copied false here. Node
					// is then handed, with a delegate over Module1.akeo, to
					// ___CxxCallUnwindDelDtor before the exception moves on.
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((Module1.___CxxCallUnwindDelFunc) Marshal.GetDelegateForFunctionPointer(new IntPtr((void*)(delegate*<void*, void>)&Module1.akeo), typeof(Module1.___CxxCallUnwindDelFunc)), (void*) node);
					}
				}
				base.NativeHandle = copiedHandle;
				base._isOwner = true;
				constructed = true;
			}
			finally
			{
				// There is no catch, so after base.Dispose(true) the exception leaves the
				// constructor unchanged.
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Repeats the copy sequence of the one-argument constructor, with _isOwner taken from
		/// isOwner instead of true.
		/// </summary>
		public unsafe OCHatchGen_SequenceNodeOfDomains(void* handle, bool isOwner): base((OCDummy) null)
		{
			bool constructed = false;
			try
			{
				global::Handle_HatchGen_SequenceNodeOfDomains* node = (global::Handle_HatchGen_SequenceNodeOfDomains*) Module1.bzye(8UL);
				bool copied = false;
				global::Handle_HatchGen_SequenceNodeOfDomains* copy;
				global::Handle_HatchGen_SequenceNodeOfDomains* copiedHandle;

				try
				{
					if (node != null)
					{
						*((long*) node) = *((long*) handle);
						Module1.bzyc((global::Handle_Standard_Transient*) node);
						copy = node;
					}
					else
					{
						copy = null;
					}
					copiedHandle = copy;
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((Module1.___CxxCallUnwindDelFunc) Marshal.GetDelegateForFunctionPointer(new IntPtr((void*)(delegate*<void*, void>)&Module1.akeo), typeof(Module1.___CxxCallUnwindDelFunc)), (void*) node);
					}
				}
				base.NativeHandle = copiedHandle;
				base._isOwner = isOwner;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}
		
		public unsafe OCHatchGen_SequenceNodeOfDomains(OCDummy dummy): base(dummy)
		{
			try
			{
				base.NativeHandle = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		/// Returns the address of the copied block held in NativeHandle, not the pointer originally
		/// passed to the constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_HatchGen_SequenceNodeOfDomains* GetHandle()
		{
			return (global::Handle_HatchGen_SequenceNodeOfDomains*) this.NativeHandle;
		}
	}
	#endregion

	#region HatchGen_SequenceNodeOfPointsOnElement
	/// <summary>
	/// Follows the same copy-into-new-block construction as OCHatchGen_SequenceNodeOfDomains, for
	/// the PointsOnElement node handle type.
	/// </summary>
	public class OCHatchGen_SequenceNodeOfPointsOnElement : OCTCollection_SeqNode
	{
		public unsafe OCHatchGen_SequenceNodeOfPointsOnElement(void* handle): base((OCDummy) null)
		{
			bool constructed = false;
			try
			{
				global::Handle_HatchGen_SequenceNodeOfPointsOnElement* node = (global::Handle_HatchGen_SequenceNodeOfPointsOnElement*) Module1.bzye(8UL);
				bool copied = false;
				global::Handle_HatchGen_SequenceNodeOfPointsOnElement* copy;
				global::Handle_HatchGen_SequenceNodeOfPointsOnElement* copiedHandle;

				try
				{
					// Handle is read as a long only when the allocation succeeded, so when bzye
					// returns null the handle is never dereferenced, even if it is null.
					if (node != null)
					{
						*((long*) node) = *((long*) handle);
						Module1.bzyc((global::Handle_Standard_Transient*) node);
						copy = node;
					}
					else
					{
						copy = null;
					}
					copiedHandle = copy;
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((Module1.___CxxCallUnwindDelFunc) Marshal.GetDelegateForFunctionPointer(new IntPtr((void*)(delegate*<void*, void>)&Module1.akeo), typeof(Module1.___CxxCallUnwindDelFunc)), (void*) node);
					}
				}
				base.NativeHandle = copiedHandle;
				base._isOwner = true;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}
		
		public unsafe OCHatchGen_SequenceNodeOfPointsOnElement(void* handle, bool isOwner): base((OCDummy) null)
		{
			bool constructed = false;
			try
			{
				global::Handle_HatchGen_SequenceNodeOfPointsOnElement* node = (global::Handle_HatchGen_SequenceNodeOfPointsOnElement*) Module1.bzye(8UL);
				bool copied = false;
				global::Handle_HatchGen_SequenceNodeOfPointsOnElement* copy;
				global::Handle_HatchGen_SequenceNodeOfPointsOnElement* copiedHandle;

				try
				{
					if (node != null)
					{
						*((long*) node) = *((long*) handle);
						Module1.bzyc((global::Handle_Standard_Transient*) node);
						copy = node;
					}
					else
					{
						copy = null;
					}
					copiedHandle = copy;
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((Module1.___CxxCallUnwindDelFunc) Marshal.GetDelegateForFunctionPointer(new IntPtr((void*)(delegate*<void*, void>)&Module1.akeo), typeof(Module1.___CxxCallUnwindDelFunc)), (void*) node);
					}
				}
				base.NativeHandle = copiedHandle;
				base._isOwner = isOwner;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}
		
		public unsafe OCHatchGen_SequenceNodeOfPointsOnElement(OCDummy dummy): base(dummy)
		{
			try
			{
				base.NativeHandle = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_HatchGen_SequenceNodeOfPointsOnElement* GetHandle()
		{
			return (global::Handle_HatchGen_SequenceNodeOfPointsOnElement*) this.NativeHandle;
		}
	}
	#endregion

	#region HatchGen_SequenceNodeOfPointsOnHatching
	/// <summary>
	/// The third node wrapper here, using the same copy-and-store construction for the
	/// PointsOnHatching node handle.
	/// </summary>
	public class OCHatchGen_SequenceNodeOfPointsOnHatching : OCTCollection_SeqNode
	{
		public unsafe OCHatchGen_SequenceNodeOfPointsOnHatching(void* handle): base((OCDummy) null)
		{
			bool constructed = false;
			try
			{
				global::Handle_HatchGen_SequenceNodeOfPointsOnHatching* node = (global::Handle_HatchGen_SequenceNodeOfPointsOnHatching*) Module1.bzye(8UL);
				bool copied = false;
				global::Handle_HatchGen_SequenceNodeOfPointsOnHatching* copy;
				global::Handle_HatchGen_SequenceNodeOfPointsOnHatching* copiedHandle;

				try
				{
					if (node != null)
					{
						*((long*) node) = *((long*) handle);
						Module1.bzyc((global::Handle_Standard_Transient*) node);
						copy = node;
					}
					else
					{
						copy = null;
					}
					copiedHandle = copy;
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((Module1.___CxxCallUnwindDelFunc) Marshal.GetDelegateForFunctionPointer(new IntPtr((void*)(delegate*<void*, void>)&Module1.akeo), typeof(Module1.___CxxCallUnwindDelFunc)), (void*) node);
					}
				}
				base.NativeHandle = copiedHandle;
				base._isOwner = true;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// Runs whenever constructed is still false, including right after the inner
					// finally has passed node to ___CxxCallUnwindDelDtor.
					base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// The isOwner argument affects only _isOwner; the handle value is copied exactly as in the
		/// one-argument form.
		/// </summary>
		public unsafe OCHatchGen_SequenceNodeOfPointsOnHatching(void* handle, bool isOwner): base((OCDummy) null)
		{
			bool constructed = false;
			try
			{
				global::Handle_HatchGen_SequenceNodeOfPointsOnHatching* node = (global::Handle_HatchGen_SequenceNodeOfPointsOnHatching*) Module1.bzye(8UL);
				bool copied = false;
				global::Handle_HatchGen_SequenceNodeOfPointsOnHatching* copy;
				global::Handle_HatchGen_SequenceNodeOfPointsOnHatching* copiedHandle;

				try
				{
					if (node != null)
					{
						*((long*) node) = *((long*) handle);
						Module1.bzyc((global::Handle_Standard_Transient*) node);
						copy = node;
					}
					else
					{
						copy = null;
					}
					copiedHandle = copy;
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((Module1.___CxxCallUnwindDelFunc) Marshal.GetDelegateForFunctionPointer(new IntPtr((void*)(delegate*<void*, void>)&Module1.akeo), typeof(Module1.___CxxCallUnwindDelFunc)), (void*) node);
					}
				}
				base.NativeHandle = copiedHandle;
				base._isOwner = isOwner;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}
		
		public unsafe OCHatchGen_SequenceNodeOfPointsOnHatching(OCDummy dummy): base(dummy)
		{
			try
			{
				base.NativeHandle = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_HatchGen_SequenceNodeOfPointsOnHatching* GetHandle()
		{
			return (global::Handle_HatchGen_SequenceNodeOfPointsOnHatching*) this.NativeHandle;
		}
	}
	#endregion

}
