/*
 * Wraps native sequence-node handle types for the Line and Parameter sequences as classes derived
 * from OCTCollection_SeqNode. Each pointer-taking constructor does not keep the caller's pointer:
 * it gets a fresh 8-byte block from Module1.bzye, copies the 8 bytes at handle into it, calls
 * Module1.bzyc on the copy, and stores the copy's address in NativeHandle. GetHandle therefore
 * returns the address of this private block, not the pointer that was passed in. Nested finally
 * blocks with flag variables deal with a failure partway through construction.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	#region Hatch_SequenceNodeOfSequenceOfLine
	public class OCHatch_SequenceNodeOfSequenceOfLine : OCTCollection_SeqNode
	{
		public unsafe OCHatch_SequenceNodeOfSequenceOfLine(void* handle): base((OCDummy) null)
		{
			// Stays false until the handle is stored; the outer finally checks it, so any
			// exception thrown before that point disposes the base part and then keeps propagating
			// unchanged, as there is no catch.
			bool constructed = false;
			try
			{
				// Asks for room for one 8-byte handle value; if the call returns null, the copy is
				// skipped, and NativeHandle ends up null while _isOwner is still set.
				global::Handle_Hatch_SequenceNodeOfSequenceOfLine* node = (global::Handle_Hatch_SequenceNodeOfSequenceOfLine*) Module1.bzye(8UL);
				bool copied = false;
				global::Handle_Hatch_SequenceNodeOfSequenceOfLine* copy;
				global::Handle_Hatch_SequenceNodeOfSequenceOfLine* copiedHandle;

				try
				{
					// The copy reads a long through handle, so handle must point to at least eight
					// readable bytes whenever the allocation succeeded. Example: if handle points
					// to a value V, the new block holds V after this step, and later changes to
					// the caller's block do not reach it.
					if (node != null)
					{
						*((long*) node) = *((long*) handle);
						// Called only after the value is copied, so it sees the filled-in block,
						// typed as a Handle_Standard_Transient pointer.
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
					// Copied is still false here only when the copy or the bzyc call threw. Node
					// and a delegate built from Module1.akeo are then passed to
					// ___CxxCallUnwindDelDtor, and the exception continues outward to the outer
					// finally, which disposes the base part too.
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
		
		/// <summary>
		/// Runs the same copy sequence as the one-argument constructor; only _isOwner differs,
		/// taken from the caller instead of fixed to true.
		/// </summary>
		public unsafe OCHatch_SequenceNodeOfSequenceOfLine(void* handle, bool isOwner): base((OCDummy) null)
		{
			bool constructed = false;
			try
			{
				global::Handle_Hatch_SequenceNodeOfSequenceOfLine* node = (global::Handle_Hatch_SequenceNodeOfSequenceOfLine*) Module1.bzye(8UL);
				bool copied = false;
				global::Handle_Hatch_SequenceNodeOfSequenceOfLine* copy;
				global::Handle_Hatch_SequenceNodeOfSequenceOfLine* copiedHandle;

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
		
		/// <summary>
		/// Skips the allocation entirely, so an instance built this way holds no copied block and
		/// GetHandle returns null.
		/// </summary>
		public unsafe OCHatch_SequenceNodeOfSequenceOfLine(OCDummy dummy): base(dummy)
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
		public unsafe global::Handle_Hatch_SequenceNodeOfSequenceOfLine* GetHandle()
		{
			return (global::Handle_Hatch_SequenceNodeOfSequenceOfLine*) this.NativeHandle;
		}
	}
	#endregion

	#region Hatch_SequenceNodeOfSequenceOfParameter
	public class OCHatch_SequenceNodeOfSequenceOfParameter : OCTCollection_SeqNode
	{
		public unsafe OCHatch_SequenceNodeOfSequenceOfParameter(void* handle): base((OCDummy) null)
		{
			bool constructed = false;
			try
			{
				global::Handle_Hatch_SequenceNodeOfSequenceOfParameter* node = (global::Handle_Hatch_SequenceNodeOfSequenceOfParameter*) Module1.bzye(8UL);
				bool copied = false;
				global::Handle_Hatch_SequenceNodeOfSequenceOfParameter* copy;
				global::Handle_Hatch_SequenceNodeOfSequenceOfParameter* copiedHandle;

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
					base.Dispose(true);
				}
			}
		}
		
		public unsafe OCHatch_SequenceNodeOfSequenceOfParameter(void* handle, bool isOwner): base((OCDummy) null)
		{
			bool constructed = false;
			try
			{
				global::Handle_Hatch_SequenceNodeOfSequenceOfParameter* node = (global::Handle_Hatch_SequenceNodeOfSequenceOfParameter*) Module1.bzye(8UL);
				bool copied = false;
				global::Handle_Hatch_SequenceNodeOfSequenceOfParameter* copy;
				global::Handle_Hatch_SequenceNodeOfSequenceOfParameter* copiedHandle;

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
		
		public unsafe OCHatch_SequenceNodeOfSequenceOfParameter(OCDummy dummy): base(dummy)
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
		public unsafe global::Handle_Hatch_SequenceNodeOfSequenceOfParameter* GetHandle()
		{
			return (global::Handle_Hatch_SequenceNodeOfSequenceOfParameter*) this.NativeHandle;
		}
	}
	#endregion

}
