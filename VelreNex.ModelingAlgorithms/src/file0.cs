/*
 * Wraps raw native pointers in managed objects. Each class stores an untyped pointer in
 * NativeHandle, records in _isOwner whether it is responsible for that memory, and hands back a
 * typed pointer through GetHandle. The map, iterator and sequence-node classes inherit
 * NativeHandle and _isOwner from base classes, and they dispose the base if their constructor
 * fails part-way. The standalone IDisposable classes declare those fields themselves and route
 * every cleanup path to __OCCleanUp__. The sequence-node classes do not keep the caller's pointer;
 * they copy the 8-byte value it points to into a newly requested handle slot, and an OCDummy
 * constructor leaves NativeHandle null so GetHandle yields null.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	/// <summary>
	/// Exposes a native curve-sample map as a subclass of OCTCollection_BasicMap. The base is built
	/// through its OCDummy overload with a null argument, and NativeHandle is assigned here
	/// afterward.
	/// </summary>
	public class OCIntTools_MapOfCurveSample : OCTCollection_BasicMap
	{
		/// <summary>
		/// Adopts handle as it is and marks this wrapper as its owner. The pointer is stored
		/// without a null check, so passing null gives an object whose GetHandle returns null.
		/// </summary>
		public unsafe OCIntTools_MapOfCurveSample(void* handle)
			: base((OCDummy)null)
		{
			// flag turns true only as the last step of the try block, so the finally below can
			// tell a normal exit from an exception thrown part-way through.
			bool flag = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					// Runs only when the try block was left by an exception. It disposes the base
					// part of the half-built object before the exception continues to the caller.
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Same as the one-argument constructor, except that the caller chooses ownership, for
		/// example false for a pointer this wrapper must not treat as its own.
		/// </summary>
		public unsafe OCIntTools_MapOfCurveSample(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Builds an empty wrapper: the dummy goes to the base constructor and NativeHandle is set
		/// to null, while _isOwner is not assigned here.
		/// </summary>
		public unsafe OCIntTools_MapOfCurveSample(OCDummy dummy)
			: base(dummy)
		{
			bool flag = false;
			try
			{
				NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Hidden from editor completion lists. It reinterprets NativeHandle as the typed native
		/// pointer with no check, so the result is only as valid as the pointer given at
		/// construction.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_MapOfCurveSample* GetHandle()
		{
			IntTools_MapOfCurveSample* ptr = (IntTools_MapOfCurveSample*)NativeHandle;
			return ptr;
		}
	}
	/// <summary>
	/// Iterator counterpart of the curve-sample map wrapper, built on
	/// OCTCollection_BasicMapIterator, with the same three constructors and the same failure
	/// handling.
	/// </summary>
	public class OCIntTools_MapIteratorOfMapOfCurveSample : OCTCollection_BasicMapIterator
	{
		/// <summary>
		/// Takes ownership of handle. As with the map wrappers, the pointer itself is kept rather
		/// than the object it points to being copied.
		/// </summary>
		public unsafe OCIntTools_MapIteratorOfMapOfCurveSample(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// isOwner is marshalled as a single byte (UnmanagedType.U1) rather than the four-byte
		/// default boolean layout.
		/// </summary>
		public unsafe OCIntTools_MapIteratorOfMapOfCurveSample(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Dummy form: leaves NativeHandle null, so GetHandle returns null until something else
		/// assigns the field.
		/// </summary>
		public unsafe OCIntTools_MapIteratorOfMapOfCurveSample(OCDummy dummy)
			: base(dummy)
		{
			bool flag = false;
			try
			{
				NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Typed view of NativeHandle as an iterator pointer. It must not be used after the native
		/// object it points to has been released.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_MapIteratorOfMapOfCurveSample* GetHandle()
		{
			IntTools_MapIteratorOfMapOfCurveSample* ptr = (IntTools_MapIteratorOfMapOfCurveSample*)NativeHandle;
			return ptr;
		}
	}
	/// <summary>
	/// Surface-sample map wrapper with the same structure as the curve-sample map wrapper; only the
	/// pointer type returned by GetHandle differs.
	/// </summary>
	public class OCIntTools_MapOfSurfaceSample : OCTCollection_BasicMap
	{
		/// <summary>
		/// Ownership defaults to true, so the wrapper is treated as responsible for the native
		/// object it is given.
		/// </summary>
		public unsafe OCIntTools_MapOfSurfaceSample(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntTools_MapOfSurfaceSample(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Passes the dummy through to OCTCollection_BasicMap and clears NativeHandle, so no native
		/// object is attached.
		/// </summary>
		public unsafe OCIntTools_MapOfSurfaceSample(OCDummy dummy)
			: base(dummy)
		{
			bool flag = false;
			try
			{
				NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Casts without validation; on a dummy-built instance this returns null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_MapOfSurfaceSample* GetHandle()
		{
			IntTools_MapOfSurfaceSample* ptr = (IntTools_MapOfSurfaceSample*)NativeHandle;
			return ptr;
		}
	}
	/// <summary>
	/// Iterator over surface-sample maps, mirroring the curve-sample iterator wrapper.
	/// </summary>
	public class OCIntTools_MapIteratorOfMapOfSurfaceSample : OCTCollection_BasicMapIterator
	{
		public unsafe OCIntTools_MapIteratorOfMapOfSurfaceSample(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Caller-controlled ownership; the pointer is stored unchanged whichever value isOwner
		/// has.
		/// </summary>
		public unsafe OCIntTools_MapIteratorOfMapOfSurfaceSample(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// The finally block can only run Dispose here if assigning null throws, which leaves the
		/// base-disposal path in place for every constructor form.
		/// </summary>
		public unsafe OCIntTools_MapIteratorOfMapOfSurfaceSample(OCDummy dummy)
			: base(dummy)
		{
			bool flag = false;
			try
			{
				NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Reinterprets the stored address as the surface-sample iterator type, with no check that
		/// it really is one.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_MapIteratorOfMapOfSurfaceSample* GetHandle()
		{
			IntTools_MapIteratorOfMapOfSurfaceSample* ptr = (IntTools_MapIteratorOfMapOfSurfaceSample*)NativeHandle;
			return ptr;
		}
	}
	public partial class OCIntTools_MarkedRangeSet : IDisposable
	{
		/// <summary>
		/// Untyped address of the native object. It is public, so code outside the class can read
		/// or replace it directly, and it is null after the OCDummy constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		/// <summary>
		/// Whether this wrapper is responsible for the native object. The OCDummy constructor
		/// leaves it at its default of false.
		/// </summary>
		protected bool _isOwner;

		/// <summary>
		/// There is no try/finally here, because the class has no base class to dispose and the two
		/// assignments below stand alone.
		/// </summary>
		public unsafe OCIntTools_MarkedRangeSet(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCIntTools_MarkedRangeSet(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// The dummy argument is not read; only NativeHandle is reset.
		/// </summary>
		public unsafe OCIntTools_MarkedRangeSet(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_MarkedRangeSet* GetHandle()
		{
			IntTools_MarkedRangeSet* ptr = (IntTools_MarkedRangeSet*)NativeHandle;
			return ptr;
		}

		/// <summary>
		/// DestroyManaged and DestroyNative both forward to __OCCleanUp__, so either route leads to
		/// the same cleanup.
		/// </summary>
		private void DestroyManaged()
		{
			__OCCleanUp__();
		}

		private void DestroyNative()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Both values of disposing reach __OCCleanUp__; the branch only returns early. The cleanup
		/// done therefore does not depend on whether the call came from Dispose() or from
		/// elsewhere.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				__OCCleanUp__();
				return;
			}
			__OCCleanUp__();
		}

		/// <summary>
		/// Public disposal entry point. It runs the shared cleanup through Dispose(true) and then
		/// tells the garbage collector not to finalize this object afterward.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	public partial class OCIntTools_PntOnFace : IDisposable
	{
		/// <summary>
		/// Address of the native point-on-face object, reinterpreted by GetHandle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCIntTools_PntOnFace(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCIntTools_PntOnFace(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Only NativeHandle is cleared; _isOwner stays false because the field is never set on
		/// this path.
		/// </summary>
		public unsafe OCIntTools_PntOnFace(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_PntOnFace* GetHandle()
		{
			IntTools_PntOnFace* ptr = (IntTools_PntOnFace*)NativeHandle;
			return ptr;
		}

		private void DestroyManaged()
		{
			__OCCleanUp__();
		}

		private void DestroyNative()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Same cleanup for disposing true or false; each path calls __OCCleanUp__ exactly once.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				__OCCleanUp__();
				return;
			}
			__OCCleanUp__();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	public partial class OCIntTools_PntOn2Faces : IDisposable
	{
		/// <summary>
		/// Holds the native point-on-two-faces address. Nothing here checks that it is non-null
		/// before GetHandle casts it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCIntTools_PntOn2Faces(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCIntTools_PntOn2Faces(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCIntTools_PntOn2Faces(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_PntOn2Faces* GetHandle()
		{
			IntTools_PntOn2Faces* ptr = (IntTools_PntOn2Faces*)NativeHandle;
			return ptr;
		}

		private void DestroyManaged()
		{
			__OCCleanUp__();
		}

		private void DestroyNative()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				__OCCleanUp__();
				return;
			}
			__OCCleanUp__();
		}

		/// <summary>
		/// Dispose(true) must run before GC.SuppressFinalize, so the cleanup has happened by the
		/// time finalization is switched off.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	public partial class OCIntTools_QuickSort : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Wraps an existing native sort object and marks it as owned. The pointer is not copied or
		/// validated.
		/// </summary>
		public unsafe OCIntTools_QuickSort(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCIntTools_QuickSort(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCIntTools_QuickSort(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_QuickSort* GetHandle()
		{
			IntTools_QuickSort* ptr = (IntTools_QuickSort*)NativeHandle;
			return ptr;
		}

		private void DestroyManaged()
		{
			__OCCleanUp__();
		}

		private void DestroyNative()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Dispose variant shared with the other standalone wrappers: __OCCleanUp__ runs for either
		/// value of disposing.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				__OCCleanUp__();
				return;
			}
			__OCCleanUp__();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	public partial class OCIntTools_QuickSortRange : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Adopts handle as owned, the same way as every other single-argument constructor in this
		/// document.
		/// </summary>
		public unsafe OCIntTools_QuickSortRange(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCIntTools_QuickSortRange(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCIntTools_QuickSortRange(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_QuickSortRange* GetHandle()
		{
			IntTools_QuickSortRange* ptr = (IntTools_QuickSortRange*)NativeHandle;
			return ptr;
		}

		private void DestroyManaged()
		{
			__OCCleanUp__();
		}

		private void DestroyNative()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				__OCCleanUp__();
				return;
			}
			__OCCleanUp__();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Wraps a sequence node held through a handle object. Unlike the map wrappers, its
	/// constructors keep a private copy of the handle instead of the caller's pointer.
	/// </summary>
	public class OCIntTools_SequenceNodeOfSequenceOfCommonPrts : OCTCollection_SeqNode
	{
		/// <summary>
		/// handle must point to at least 8 readable bytes, because the first 8 are read as a long
		/// and copied into the new slot.
		/// </summary>
		public unsafe OCIntTools_SequenceNodeOfSequenceOfCommonPrts(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				// Requests a slot from Module1.NewHandle with size 8, which matches the single
				// long copied into it below.
				Handle_IntTools_SequenceNodeOfSequenceOfCommonPrts* ptr = (Handle_IntTools_SequenceNodeOfSequenceOfCommonPrts*)Module1.NewHandle(8uL);
				bool flag2 = false;
				Handle_IntTools_SequenceNodeOfSequenceOfCommonPrts* ptr5;
				try
				{
					Handle_IntTools_SequenceNodeOfSequenceOfCommonPrts* ptr2;
					// A null slot skips both the copy and Module1.RefIncr and leaves NativeHandle
					// null. Trace: if handle's first 8 bytes hold value V, the new slot receives
					// V, RefIncr is called on the slot, and NativeHandle ends up pointing to the
					// slot holding V, not to handle.
					if (ptr != null)
					{
						*(long*)ptr = *(long*)handle;
						// Called only after the copy, so it receives a slot that already holds the
						// same 8 bytes as the caller's handle.
						Module1.RefIncr((Handle_Standard_Transient*)ptr);
						ptr2 = ptr;
					}
					else
					{
						ptr2 = null;
					}
					Handle_IntTools_SequenceNodeOfSequenceOfCommonPrts* ptr3 = ptr2;
					// flag2 is set only once the slot is fully filled, so any exception before
					// this point leaves it false.
					flag2 = true;
					ptr5 = ptr3;
				}
				finally
				{
					if (!flag2)
					{
						// If filling the slot failed, the slot is passed to Module1.DeleteHandle
						// through ___CxxCallUnwindDelDtor before the exception leaves the inner
						// block.
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.DeleteHandle), ptr);
					}
				}
				// NativeHandle receives the new slot's address; this wrapper does not refer to the
				// caller's handle afterward.
				NativeHandle = ptr5;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Same copy sequence as the one-argument constructor; only the ownership flag comes from
		/// the caller.
		/// </summary>
		public unsafe OCIntTools_SequenceNodeOfSequenceOfCommonPrts(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_IntTools_SequenceNodeOfSequenceOfCommonPrts* ptr = (Handle_IntTools_SequenceNodeOfSequenceOfCommonPrts*)Module1.NewHandle(8uL);
				bool flag2 = false;
				Handle_IntTools_SequenceNodeOfSequenceOfCommonPrts* ptr5;
				try
				{
					Handle_IntTools_SequenceNodeOfSequenceOfCommonPrts* ptr2;
					if (ptr != null)
					{
						*(long*)ptr = *(long*)handle;
						Module1.RefIncr((Handle_Standard_Transient*)ptr);
						ptr2 = ptr;
					}
					else
					{
						ptr2 = null;
					}
					Handle_IntTools_SequenceNodeOfSequenceOfCommonPrts* ptr3 = ptr2;
					flag2 = true;
					ptr5 = ptr3;
				}
				finally
				{
					if (!flag2)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.DeleteHandle), ptr);
					}
				}
				NativeHandle = ptr5;
				_isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Dummy form: no slot is requested, so a failure here has nothing of its own to release.
		/// </summary>
		public unsafe OCIntTools_SequenceNodeOfSequenceOfCommonPrts(OCDummy dummy)
			: base(dummy)
		{
			bool flag = false;
			try
			{
				NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Returns the address of the copied handle slot rather than of the node, so dereferencing
		/// it yields the value copied at construction unless NativeHandle was reassigned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_IntTools_SequenceNodeOfSequenceOfCommonPrts* GetHandle()
		{
			Handle_IntTools_SequenceNodeOfSequenceOfCommonPrts* ptr = (Handle_IntTools_SequenceNodeOfSequenceOfCommonPrts*)NativeHandle;
			return ptr;
		}
	}
	/// <summary>
	/// Sequence-node wrapper for curve sequences, using the same copy-into-new-slot construction as
	/// the common-parts node.
	/// </summary>
	public class OCIntTools_SequenceNodeOfSequenceOfCurves : OCTCollection_SeqNode
	{
		public unsafe OCIntTools_SequenceNodeOfSequenceOfCurves(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				// The 8-byte slot is requested before anything is copied, so a failed request
				// shows up as a null pointer that the check below handles.
				Handle_IntTools_SequenceNodeOfSequenceOfCurves* ptr = (Handle_IntTools_SequenceNodeOfSequenceOfCurves*)Module1.NewHandle(8uL);
				bool flag2 = false;
				Handle_IntTools_SequenceNodeOfSequenceOfCurves* ptr5;
				try
				{
					Handle_IntTools_SequenceNodeOfSequenceOfCurves* ptr2;
					if (ptr != null)
					{
						*(long*)ptr = *(long*)handle;
						Module1.RefIncr((Handle_Standard_Transient*)ptr);
						ptr2 = ptr;
					}
					else
					{
						ptr2 = null;
					}
					Handle_IntTools_SequenceNodeOfSequenceOfCurves* ptr3 = ptr2;
					flag2 = true;
					ptr5 = ptr3;
				}
				finally
				{
					if (!flag2)
					{
						// Releases the newly requested slot only; the caller's handle is never
						// passed to DeleteHandle.
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.DeleteHandle), ptr);
					}
				}
				NativeHandle = ptr5;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntTools_SequenceNodeOfSequenceOfCurves(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_IntTools_SequenceNodeOfSequenceOfCurves* ptr = (Handle_IntTools_SequenceNodeOfSequenceOfCurves*)Module1.NewHandle(8uL);
				bool flag2 = false;
				Handle_IntTools_SequenceNodeOfSequenceOfCurves* ptr5;
				try
				{
					Handle_IntTools_SequenceNodeOfSequenceOfCurves* ptr2;
					if (ptr != null)
					{
						*(long*)ptr = *(long*)handle;
						Module1.RefIncr((Handle_Standard_Transient*)ptr);
						ptr2 = ptr;
					}
					else
					{
						ptr2 = null;
					}
					Handle_IntTools_SequenceNodeOfSequenceOfCurves* ptr3 = ptr2;
					flag2 = true;
					ptr5 = ptr3;
				}
				finally
				{
					if (!flag2)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.DeleteHandle), ptr);
					}
				}
				// The copied slot is stored whatever isOwner says; the flag only records
				// responsibility and does not change what is copied.
				NativeHandle = ptr5;
				_isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntTools_SequenceNodeOfSequenceOfCurves(OCDummy dummy)
			: base(dummy)
		{
			bool flag = false;
			try
			{
				NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_IntTools_SequenceNodeOfSequenceOfCurves* GetHandle()
		{
			Handle_IntTools_SequenceNodeOfSequenceOfCurves* ptr = (Handle_IntTools_SequenceNodeOfSequenceOfCurves*)NativeHandle;
			return ptr;
		}
	}
	/// <summary>
	/// Node wrapper for sequences of two-face points; its constructors copy the caller's handle
	/// value into a slot of their own.
	/// </summary>
	public class OCIntTools_SequenceNodeOfSequenceOfPntOn2Faces : OCTCollection_SeqNode
	{
		public unsafe OCIntTools_SequenceNodeOfSequenceOfPntOn2Faces(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_IntTools_SequenceNodeOfSequenceOfPntOn2Faces* ptr = (Handle_IntTools_SequenceNodeOfSequenceOfPntOn2Faces*)Module1.NewHandle(8uL);
				bool flag2 = false;
				Handle_IntTools_SequenceNodeOfSequenceOfPntOn2Faces* ptr5;
				try
				{
					Handle_IntTools_SequenceNodeOfSequenceOfPntOn2Faces* ptr2;
					if (ptr != null)
					{
						*(long*)ptr = *(long*)handle;
						Module1.RefIncr((Handle_Standard_Transient*)ptr);
						ptr2 = ptr;
					}
					else
					{
						ptr2 = null;
					}
					Handle_IntTools_SequenceNodeOfSequenceOfPntOn2Faces* ptr3 = ptr2;
					flag2 = true;
					ptr5 = ptr3;
				}
				finally
				{
					if (!flag2)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.DeleteHandle), ptr);
					}
				}
				// From here on, NativeHandle points at the slot filled above, or is null if the
				// slot request returned null.
				NativeHandle = ptr5;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntTools_SequenceNodeOfSequenceOfPntOn2Faces(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_IntTools_SequenceNodeOfSequenceOfPntOn2Faces* ptr = (Handle_IntTools_SequenceNodeOfSequenceOfPntOn2Faces*)Module1.NewHandle(8uL);
				bool flag2 = false;
				Handle_IntTools_SequenceNodeOfSequenceOfPntOn2Faces* ptr5;
				try
				{
					Handle_IntTools_SequenceNodeOfSequenceOfPntOn2Faces* ptr2;
					if (ptr != null)
					{
						*(long*)ptr = *(long*)handle;
						Module1.RefIncr((Handle_Standard_Transient*)ptr);
						ptr2 = ptr;
					}
					else
					{
						ptr2 = null;
					}
					Handle_IntTools_SequenceNodeOfSequenceOfPntOn2Faces* ptr3 = ptr2;
					flag2 = true;
					ptr5 = ptr3;
				}
				finally
				{
					if (!flag2)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.DeleteHandle), ptr);
					}
				}
				NativeHandle = ptr5;
				_isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntTools_SequenceNodeOfSequenceOfPntOn2Faces(OCDummy dummy)
			: base(dummy)
		{
			bool flag = false;
			try
			{
				NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_IntTools_SequenceNodeOfSequenceOfPntOn2Faces* GetHandle()
		{
			Handle_IntTools_SequenceNodeOfSequenceOfPntOn2Faces* ptr = (Handle_IntTools_SequenceNodeOfSequenceOfPntOn2Faces*)NativeHandle;
			return ptr;
		}
	}
	/// <summary>
	/// Node wrapper for range sequences, following the same copy, RefIncr and rollback sequence as
	/// the other node wrappers.
	/// </summary>
	public class OCIntTools_SequenceNodeOfSequenceOfRanges : OCTCollection_SeqNode
	{
		public unsafe OCIntTools_SequenceNodeOfSequenceOfRanges(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_IntTools_SequenceNodeOfSequenceOfRanges* ptr = (Handle_IntTools_SequenceNodeOfSequenceOfRanges*)Module1.NewHandle(8uL);
				bool flag2 = false;
				Handle_IntTools_SequenceNodeOfSequenceOfRanges* ptr5;
				try
				{
					Handle_IntTools_SequenceNodeOfSequenceOfRanges* ptr2;
					if (ptr != null)
					{
						*(long*)ptr = *(long*)handle;
						Module1.RefIncr((Handle_Standard_Transient*)ptr);
						ptr2 = ptr;
					}
					else
					{
						ptr2 = null;
					}
					Handle_IntTools_SequenceNodeOfSequenceOfRanges* ptr3 = ptr2;
					flag2 = true;
					ptr5 = ptr3;
				}
				finally
				{
					if (!flag2)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.DeleteHandle), ptr);
					}
				}
				// Ownership is set only after the slot is in place, so an exception earlier leaves
				// this field untouched while the base is disposed.
				NativeHandle = ptr5;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntTools_SequenceNodeOfSequenceOfRanges(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_IntTools_SequenceNodeOfSequenceOfRanges* ptr = (Handle_IntTools_SequenceNodeOfSequenceOfRanges*)Module1.NewHandle(8uL);
				bool flag2 = false;
				Handle_IntTools_SequenceNodeOfSequenceOfRanges* ptr5;
				try
				{
					Handle_IntTools_SequenceNodeOfSequenceOfRanges* ptr2;
					if (ptr != null)
					{
						*(long*)ptr = *(long*)handle;
						Module1.RefIncr((Handle_Standard_Transient*)ptr);
						ptr2 = ptr;
					}
					else
					{
						ptr2 = null;
					}
					Handle_IntTools_SequenceNodeOfSequenceOfRanges* ptr3 = ptr2;
					flag2 = true;
					ptr5 = ptr3;
				}
				finally
				{
					if (!flag2)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.DeleteHandle), ptr);
					}
				}
				NativeHandle = ptr5;
				_isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntTools_SequenceNodeOfSequenceOfRanges(OCDummy dummy)
			: base(dummy)
		{
			bool flag = false;
			try
			{
				NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_IntTools_SequenceNodeOfSequenceOfRanges* GetHandle()
		{
			Handle_IntTools_SequenceNodeOfSequenceOfRanges* ptr = (Handle_IntTools_SequenceNodeOfSequenceOfRanges*)NativeHandle;
			return ptr;
		}
	}
	/// <summary>
	/// Node wrapper for root sequences, with the same three constructor forms.
	/// </summary>
	public class OCIntTools_SequenceNodeOfSequenceOfRoots : OCTCollection_SeqNode
	{
		public unsafe OCIntTools_SequenceNodeOfSequenceOfRoots(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_IntTools_SequenceNodeOfSequenceOfRoots* ptr = (Handle_IntTools_SequenceNodeOfSequenceOfRoots*)Module1.NewHandle(8uL);
				bool flag2 = false;
				Handle_IntTools_SequenceNodeOfSequenceOfRoots* ptr5;
				try
				{
					Handle_IntTools_SequenceNodeOfSequenceOfRoots* ptr2;
					if (ptr != null)
					{
						*(long*)ptr = *(long*)handle;
						Module1.RefIncr((Handle_Standard_Transient*)ptr);
						ptr2 = ptr;
					}
					else
					{
						ptr2 = null;
					}
					Handle_IntTools_SequenceNodeOfSequenceOfRoots* ptr3 = ptr2;
					flag2 = true;
					ptr5 = ptr3;
				}
				finally
				{
					if (!flag2)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.DeleteHandle), ptr);
					}
				}
				NativeHandle = ptr5;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntTools_SequenceNodeOfSequenceOfRoots(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				// Each construction requests a separate slot, so two wrappers built from the same
				// handle get different NativeHandle addresses holding the same 8-byte value.
				Handle_IntTools_SequenceNodeOfSequenceOfRoots* ptr = (Handle_IntTools_SequenceNodeOfSequenceOfRoots*)Module1.NewHandle(8uL);
				bool flag2 = false;
				Handle_IntTools_SequenceNodeOfSequenceOfRoots* ptr5;
				try
				{
					Handle_IntTools_SequenceNodeOfSequenceOfRoots* ptr2;
					if (ptr != null)
					{
						*(long*)ptr = *(long*)handle;
						Module1.RefIncr((Handle_Standard_Transient*)ptr);
						ptr2 = ptr;
					}
					else
					{
						ptr2 = null;
					}
					Handle_IntTools_SequenceNodeOfSequenceOfRoots* ptr3 = ptr2;
					flag2 = true;
					ptr5 = ptr3;
				}
				finally
				{
					if (!flag2)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.DeleteHandle), ptr);
					}
				}
				NativeHandle = ptr5;
				_isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntTools_SequenceNodeOfSequenceOfRoots(OCDummy dummy)
			: base(dummy)
		{
			bool flag = false;
			try
			{
				NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Returns the slot address as a typed handle pointer, or null for a dummy-built node.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_IntTools_SequenceNodeOfSequenceOfRoots* GetHandle()
		{
			Handle_IntTools_SequenceNodeOfSequenceOfRoots* ptr = (Handle_IntTools_SequenceNodeOfSequenceOfRoots*)NativeHandle;
			return ptr;
		}
	}
	public partial class OCIntTools_ShrunkRange : IDisposable
	{
		/// <summary>
		/// Untyped address of the native shrunk-range object; GetHandle reinterprets it as
		/// IntTools_ShrunkRange.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCIntTools_ShrunkRange(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCIntTools_ShrunkRange(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Sets NativeHandle to null and leaves _isOwner at false.
		/// </summary>
		public unsafe OCIntTools_ShrunkRange(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_ShrunkRange* GetHandle()
		{
			IntTools_ShrunkRange* ptr = (IntTools_ShrunkRange*)NativeHandle;
			return ptr;
		}

		private void DestroyManaged()
		{
			__OCCleanUp__();
		}

		private void DestroyNative()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// As in the other standalone wrappers, the disposing flag does not change the work done:
		/// __OCCleanUp__ runs either way.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				__OCCleanUp__();
				return;
			}
			__OCCleanUp__();
		}

		/// <summary>
		/// Runs the cleanup once through Dispose(true) and then suppresses finalization for this
		/// instance.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
