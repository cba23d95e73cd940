/*
 * Managed wrappers that each hold one native pointer in NativeHandle and an _isOwner flag, with
 * GetHandle reading that pointer back as the typed native struct. Some classes store the caller's
 * pointer exactly as given: the standalone IDisposable classes and OCBnd_SeqOfBox. In the
 * standalone classes, every Dispose path ends in __OCCleanUp__. The classes derived from
 * OCMMgt_TShared instead allocate their own 8-byte slot, copy the caller's handle into it and
 * raise its reference count. Derived constructors first call the base with a null OCDummy so the
 * base stores nothing, then fill the fields inside a try/finally that disposes the object if that
 * step throws.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public partial class OCTCollection_BaseSequence : IDisposable
	{
		/// <summary>
		/// Raw native address for this wrapper, typed as void* so each class can cast it to its own
		/// struct in GetHandle; EditorBrowsable(Never) only hides it from IntelliSense, it stays
		/// public and writable.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		/// <summary>
		/// Records whether this wrapper was created as the owner of the native object; the
		/// handle-only constructor sets true, the OCDummy constructor leaves the field default of
		/// false.
		/// </summary>
		protected bool _isOwner;

		/// <summary>
		/// Stores the pointer without copying or checking it, so a null handle yields a wrapper
		/// whose GetHandle returns null, and ownership is assumed.
		/// </summary>
		public unsafe OCTCollection_BaseSequence(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Same as the single-argument constructor but lets the caller state ownership, for
		/// wrapping a pointer another object already manages.
		/// </summary>
		public unsafe OCTCollection_BaseSequence(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Builds an empty wrapper; derived classes call this with a null OCDummy and then set
		/// NativeHandle themselves, and _isOwner is not assigned here so it stays false.
		/// </summary>
		public unsafe OCTCollection_BaseSequence(OCDummy dummy)
		{
			NativeHandle = null;
		}

		/// <summary>
		/// Returns NativeHandle cast to the native sequence type; no check is made, so a null or
		/// disposed handle comes back as is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe TCollection_BaseSequence* GetHandle()
		{
			TCollection_BaseSequence* result = (TCollection_BaseSequence*)NativeHandle;
			return result;
		}

		/// <summary>
		/// Both private hooks forward to the same cleanup routine as Dispose.
		/// </summary>
		private void OnDestroy()
		{
			__OCCleanUp__();
		}

		private void OnFinalize()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Both branches call __OCCleanUp__, so disposing explicitly (true) and finalizing (false)
		/// do the same work here.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		/// <summary>
		/// Public entry for explicit release: runs the disposing path, then tells the GC the
		/// finalizer no longer needs to run.
		/// </summary>
		public void Dispose()
		{
			Dispose(A_0: true);
			// Comes after cleanup so the object stays finalizable if __OCCleanUp__ throws.
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Subclass that keeps the caller's pointer directly, like its base, and reinterprets it as a
	/// box sequence through its own GetHandle.
	/// </summary>
	public class OCBnd_SeqOfBox : OCTCollection_BaseSequence
	{
		/// <summary>
		/// Passes a null OCDummy so the base leaves NativeHandle null, then assigns the real
		/// pointer and ownership here.
		/// </summary>
		public unsafe OCBnd_SeqOfBox(void* handle)
			: base((OCDummy)null)
		{
			// The flag is set true only as the last step of the try body, so the finally can tell
			// a normal exit from an exception.
			bool flag = default(bool);
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				// Reached with flag false only if an assignment above threw; the half-built
				// wrapper is then disposed before the exception leaves the constructor.
				if (!flag)
				{
					Dispose(A_0: true);
				}
			}
		}

		/// <summary>
		/// Same sequence as the handle-only constructor, but _isOwner comes from the caller instead
		/// of being forced to true.
		/// </summary>
		public unsafe OCBnd_SeqOfBox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = default(bool);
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
					Dispose(A_0: true);
				}
			}
		}

		/// <summary>
		/// Forwards the dummy to the base and keeps NativeHandle null; _isOwner stays at its
		/// default.
		/// </summary>
		public unsafe OCBnd_SeqOfBox(OCDummy dummy)
			: base(dummy)
		{
			bool flag = default(bool);
			try
			{
				NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(A_0: true);
				}
			}
		}

		/// <summary>
		/// Hides the base GetHandle with a different return type; both read the same NativeHandle,
		/// so which one runs depends on the static type of the reference.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Bnd_SeqOfBox* GetHandle()
		{
			Bnd_SeqOfBox* result = (Bnd_SeqOfBox*)NativeHandle;
			return result;
		}
	}
	/// <summary>
	/// Reference-counted wrapper: unlike the sequence wrappers, it never keeps the caller's pointer
	/// but a freshly allocated copy of the handle it points to.
	/// </summary>
	public class OCTCollection_SeqNode : OCMMgt_TShared
	{
		public unsafe OCTCollection_SeqNode(void* handle)
			: base((OCDummy)null)
		{
			bool flag = default(bool);
			try
			{
				// Allocates an 8-byte slot to hold one handle value; the handle is treated as a
				// single 64-bit word.
				Handle_TCollection_SeqNode* ptr = (Handle_TCollection_SeqNode*)Module1.New(8uL);
				bool flag2 = default(bool);
				Handle_TCollection_SeqNode* result2;
				Handle_TCollection_SeqNode* result;
				try
				{
					// If allocation returned null the copy is skipped and NativeHandle ends up
					// null; otherwise handle must point to a readable 8-byte handle, as it is
					// dereferenced without a check.
					if ((nint)ptr != 0)
					{
						*(long*)ptr = *(long*)handle;
						// Raises the count on the shared object so this new copy counts as its own
						// holder; the caller's handle keeps its own reference.
						Module1.IncrementRefCounter((Handle_Standard_Transient*)ptr);
						result = ptr;
					}
					else
					{
						result = null;
					}
					result2 = result;
					flag2 = true;
				}
				finally
				{
					// If the copy or the increment threw, the slot is freed here so the 8 bytes do
					// not leak before the outer finally disposes the wrapper.
					if (!flag2)
					{
						Module1.Delete((void*)ptr);
					}
				}
				// NativeHandle now holds the address of the new slot, not the caller's handle, so
				// later changes to the caller's handle do not affect this wrapper.
				NativeHandle = result2;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				// Disposes the wrapper only when something above threw before flag was set.
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Copies and counts the handle exactly like the single-argument constructor; isOwner only
		/// changes the stored flag, the reference count is raised either way.
		/// </summary>
		public unsafe OCTCollection_SeqNode(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = default(bool);
			try
			{
				Handle_TCollection_SeqNode* ptr = (Handle_TCollection_SeqNode*)Module1.New(8uL);
				bool flag2 = default(bool);
				Handle_TCollection_SeqNode* result2;
				Handle_TCollection_SeqNode* result;
				try
				{
					if ((nint)ptr != 0)
					{
						*(long*)ptr = *(long*)handle;
						Module1.IncrementRefCounter((Handle_Standard_Transient*)ptr);
						result = ptr;
					}
					else
					{
						result = null;
					}
					result2 = result;
					flag2 = true;
				}
				finally
				{
					if (!flag2)
					{
						Module1.Delete((void*)ptr);
					}
				}
				NativeHandle = result2;
				_isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Leaves NativeHandle null without allocating a slot, so GetHandle on such an instance
		/// returns null.
		/// </summary>
		public unsafe OCTCollection_SeqNode(OCDummy dummy)
			: base(dummy)
		{
			bool flag = default(bool);
			try
			{
				NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Returns the address of this wrapper's own handle slot, typed as a sequence-node handle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_TCollection_SeqNode* GetHandle()
		{
			Handle_TCollection_SeqNode* result = (Handle_TCollection_SeqNode*)NativeHandle;
			return result;
		}
	}
	/// <summary>
	/// Node wrapper for the box sequence that repeats its base's copy-and-count construction for
	/// its own handle type.
	/// </summary>
	public class OCBnd_SequenceNodeOfSeqOfBox : OCTCollection_SeqNode
	{
		public unsafe OCBnd_SequenceNodeOfSeqOfBox(void* handle)
			: base((OCDummy)null)
		{
			bool flag = default(bool);
			try
			{
				// New 8-byte slot that receives a copy of the caller's handle word; example: if
				// *handle holds address A, the slot also holds A and A's count rises by one.
				Handle_Bnd_SequenceNodeOfSeqOfBox* ptr = (Handle_Bnd_SequenceNodeOfSeqOfBox*)Module1.New(8uL);
				bool flag2 = default(bool);
				Handle_Bnd_SequenceNodeOfSeqOfBox* result2;
				Handle_Bnd_SequenceNodeOfSeqOfBox* result;
				try
				{
					if ((nint)ptr != 0)
					{
						*(long*)ptr = *(long*)handle;
						// The handle is cast to the generic transient handle type for counting,
						// which works because the slot holds one pointer-sized value.
						Module1.IncrementRefCounter((Handle_Standard_Transient*)ptr);
						result = ptr;
					}
					else
					{
						result = null;
					}
					result2 = result;
					flag2 = true;
				}
				finally
				{
					if (!flag2)
					{
						// Frees the slot only on a failed copy, before NativeHandle is assigned,
						// so a failed constructor never leaves a dangling slot in NativeHandle.
						Module1.Delete((void*)ptr);
					}
				}
				NativeHandle = result2;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Ownership variant; the allocation, copy and increment are unchanged and only _isOwner
		/// differs.
		/// </summary>
		public unsafe OCBnd_SequenceNodeOfSeqOfBox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = default(bool);
			try
			{
				Handle_Bnd_SequenceNodeOfSeqOfBox* ptr = (Handle_Bnd_SequenceNodeOfSeqOfBox*)Module1.New(8uL);
				bool flag2 = default(bool);
				Handle_Bnd_SequenceNodeOfSeqOfBox* result2;
				Handle_Bnd_SequenceNodeOfSeqOfBox* result;
				try
				{
					if ((nint)ptr != 0)
					{
						*(long*)ptr = *(long*)handle;
						Module1.IncrementRefCounter((Handle_Standard_Transient*)ptr);
						result = ptr;
					}
					else
					{
						result = null;
					}
					result2 = result;
					flag2 = true;
				}
				finally
				{
					if (!flag2)
					{
						Module1.Delete((void*)ptr);
					}
				}
				NativeHandle = result2;
				_isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Chains the dummy to the base and keeps NativeHandle null; no allocation and no count
		/// change.
		/// </summary>
		public unsafe OCBnd_SequenceNodeOfSeqOfBox(OCDummy dummy)
			: base(dummy)
		{
			bool flag = default(bool);
			try
			{
				NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Reads NativeHandle as a box-sequence node handle slot; hides the base GetHandle of the
		/// same name.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Bnd_SequenceNodeOfSeqOfBox* GetHandle()
		{
			Handle_Bnd_SequenceNodeOfSeqOfBox* result = (Handle_Bnd_SequenceNodeOfSeqOfBox*)NativeHandle;
			return result;
		}
	}
	public partial class OCTColStd_Array1OfReal : IDisposable
	{
		/// <summary>
		/// Pointer to the native real-number array; stored without a copy, so it must stay valid
		/// for the wrapper's lifetime.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Takes the pointer as given and marks this wrapper as owner.
		/// </summary>
		public unsafe OCTColStd_Array1OfReal(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCTColStd_Array1OfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Null-handle instance for subclasses or later assignment; _isOwner remains false.
		/// </summary>
		public unsafe OCTColStd_Array1OfReal(OCDummy dummy)
		{
			NativeHandle = null;
		}

		/// <summary>
		/// Casts the stored pointer to the native real-array type with no validation.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe TColStd_Array1OfReal* GetHandle()
		{
			TColStd_Array1OfReal* result = (TColStd_Array1OfReal*)NativeHandle;
			return result;
		}

		private void OnDestroy()
		{
			__OCCleanUp__();
		}

		private void OnFinalize()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Disposing and finalizing paths both call __OCCleanUp__.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		/// <summary>
		/// Explicit release, followed by suppressing finalization so cleanup is not repeated by the
		/// GC.
		/// </summary>
		public void Dispose()
		{
			Dispose(A_0: true);
			GC.SuppressFinalize(this);
		}
	}
	public partial class OCTColStd_Array1OfInteger : IDisposable
	{
		/// <summary>
		/// Native integer-array pointer, kept exactly as passed to the constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCTColStd_Array1OfInteger(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCTColStd_Array1OfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Creates a wrapper with a null pointer; GetHandle will then return null.
		/// </summary>
		public unsafe OCTColStd_Array1OfInteger(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe TColStd_Array1OfInteger* GetHandle()
		{
			TColStd_Array1OfInteger* result = (TColStd_Array1OfInteger*)NativeHandle;
			return result;
		}

		private void OnDestroy()
		{
			__OCCleanUp__();
		}

		private void OnFinalize()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// The argument does not change the work done, as both branches call __OCCleanUp__.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		public void Dispose()
		{
			Dispose(A_0: true);
			GC.SuppressFinalize(this);
		}
	}
	public partial class OCTColgp_Array1OfPnt : IDisposable
	{
		/// <summary>
		/// Native 3D point array pointer, stored without copying or reference counting.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCTColgp_Array1OfPnt(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCTColgp_Array1OfPnt(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Null-pointer instance; ownership flag keeps its default false.
		/// </summary>
		public unsafe OCTColgp_Array1OfPnt(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe TColgp_Array1OfPnt* GetHandle()
		{
			TColgp_Array1OfPnt* result = (TColgp_Array1OfPnt*)NativeHandle;
			return result;
		}

		private void OnDestroy()
		{
			__OCCleanUp__();
		}

		private void OnFinalize()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Same cleanup call on both the disposing and finalizing paths.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		public void Dispose()
		{
			Dispose(A_0: true);
			GC.SuppressFinalize(this);
		}
	}
	public partial class OCTColgp_Array1OfPnt2d : IDisposable
	{
		/// <summary>
		/// Native 2D point array pointer, stored exactly as received.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCTColgp_Array1OfPnt2d(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCTColgp_Array1OfPnt2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Leaves the wrapper empty with a null pointer.
		/// </summary>
		public unsafe OCTColgp_Array1OfPnt2d(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe TColgp_Array1OfPnt2d* GetHandle()
		{
			TColgp_Array1OfPnt2d* result = (TColgp_Array1OfPnt2d*)NativeHandle;
			return result;
		}

		private void OnDestroy()
		{
			__OCCleanUp__();
		}

		private void OnFinalize()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		public void Dispose()
		{
			Dispose(A_0: true);
			GC.SuppressFinalize(this);
		}
	}
	public partial class OCgp_Vec : IDisposable
	{
		/// <summary>
		/// Pointer to a native 3D vector, held directly, so the wrapper shares the caller's object
		/// rather than a copy.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCgp_Vec(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCgp_Vec(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCgp_Vec(OCDummy dummy)
		{
			NativeHandle = null;
		}

		/// <summary>
		/// Returns the vector pointer as is; null if built through the OCDummy constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe gp_Vec* GetHandle()
		{
			gp_Vec* result = (gp_Vec*)NativeHandle;
			return result;
		}

		private void OnDestroy()
		{
			__OCCleanUp__();
		}

		private void OnFinalize()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		public void Dispose()
		{
			Dispose(A_0: true);
			GC.SuppressFinalize(this);
		}
	}
	public partial class OCgp_Vec2d : IDisposable
	{
		/// <summary>
		/// Pointer to a native 2D vector, held directly without a copy.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCgp_Vec2d(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCgp_Vec2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Builds an empty wrapper; _isOwner is not assigned here.
		/// </summary>
		public unsafe OCgp_Vec2d(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe gp_Vec2d* GetHandle()
		{
			gp_Vec2d* result = (gp_Vec2d*)NativeHandle;
			return result;
		}

		private void OnDestroy()
		{
			__OCCleanUp__();
		}

		private void OnFinalize()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		public void Dispose()
		{
			Dispose(A_0: true);
			GC.SuppressFinalize(this);
		}
	}
	public partial class OCmath_Matrix : IDisposable
	{
		/// <summary>
		/// Pointer to a native matrix, held directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCmath_Matrix(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCmath_Matrix(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCmath_Matrix(OCDummy dummy)
		{
			NativeHandle = null;
		}

		/// <summary>
		/// Casts NativeHandle to the matrix type; callers get null if no handle was set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_Matrix* GetHandle()
		{
			math_Matrix* result = (math_Matrix*)NativeHandle;
			return result;
		}

		private void OnDestroy()
		{
			__OCCleanUp__();
		}

		private void OnFinalize()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		public void Dispose()
		{
			Dispose(A_0: true);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Reference-counted real-array wrapper: construction copies the caller's handle word into a
	/// new slot and raises its count, like the node wrappers above.
	/// </summary>
	public class OCTColStd_HArray1OfReal : OCMMgt_TShared
	{
		public unsafe OCTColStd_HArray1OfReal(void* handle)
			: base((OCDummy)null)
		{
			bool flag = default(bool);
			try
			{
				// One 8-byte slot per wrapper; the wrapper's NativeHandle will point here rather
				// than at the caller's handle.
				Handle_TColStd_HArray1OfReal* ptr = (Handle_TColStd_HArray1OfReal*)Module1.New(8uL);
				bool flag2 = default(bool);
				Handle_TColStd_HArray1OfReal* result2;
				Handle_TColStd_HArray1OfReal* result;
				try
				{
					// On a null allocation the wrapper is left with a null NativeHandle instead of
					// failing.
					if ((nint)ptr != 0)
					{
						*(long*)ptr = *(long*)handle;
						// The count rises whatever isOwner says, so each constructed wrapper adds
						// one reference.
						Module1.IncrementRefCounter((Handle_Standard_Transient*)ptr);
						result = ptr;
					}
					else
					{
						result = null;
					}
					result2 = result;
					flag2 = true;
				}
				finally
				{
					if (!flag2)
					{
						// Releases the slot only when the copy step threw, so no slot is left
						// behind.
						Module1.Delete((void*)ptr);
					}
				}
				NativeHandle = result2;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Ownership is stored after the copy succeeds; if the copy fails, the outer finally
		/// disposes the wrapper.
		/// </summary>
		public unsafe OCTColStd_HArray1OfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = default(bool);
			try
			{
				Handle_TColStd_HArray1OfReal* ptr = (Handle_TColStd_HArray1OfReal*)Module1.New(8uL);
				bool flag2 = default(bool);
				Handle_TColStd_HArray1OfReal* result2;
				Handle_TColStd_HArray1OfReal* result;
				try
				{
					if ((nint)ptr != 0)
					{
						*(long*)ptr = *(long*)handle;
						Module1.IncrementRefCounter((Handle_Standard_Transient*)ptr);
						result = ptr;
					}
					else
					{
						result = null;
					}
					result2 = result;
					flag2 = true;
				}
				finally
				{
					if (!flag2)
					{
						Module1.Delete((void*)ptr);
					}
				}
				NativeHandle = result2;
				_isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Empty instance: no slot, no count change, NativeHandle null.
		/// </summary>
		public unsafe OCTColStd_HArray1OfReal(OCDummy dummy)
			: base(dummy)
		{
			bool flag = default(bool);
			try
			{
				NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Returns the address of the wrapper's own handle slot for the real-array handle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_TColStd_HArray1OfReal* GetHandle()
		{
			Handle_TColStd_HArray1OfReal* result = (Handle_TColStd_HArray1OfReal*)NativeHandle;
			return result;
		}
	}
	/// <summary>
	/// Reference-counted integer-array wrapper built the same way as the real-array wrapper.
	/// </summary>
	public class OCTColStd_HArray1OfInteger : OCMMgt_TShared
	{
		public unsafe OCTColStd_HArray1OfInteger(void* handle)
			: base((OCDummy)null)
		{
			bool flag = default(bool);
			try
			{
				// Allocates the 8-byte slot that will carry a copy of the caller's handle.
				Handle_TColStd_HArray1OfInteger* ptr = (Handle_TColStd_HArray1OfInteger*)Module1.New(8uL);
				bool flag2 = default(bool);
				Handle_TColStd_HArray1OfInteger* result2;
				Handle_TColStd_HArray1OfInteger* result;
				try
				{
					if ((nint)ptr != 0)
					{
						*(long*)ptr = *(long*)handle;
						// Counting is done through the generic transient handle type, using the
						// copied pointer in the slot.
						Module1.IncrementRefCounter((Handle_Standard_Transient*)ptr);
						result = ptr;
					}
					else
					{
						result = null;
					}
					result2 = result;
					flag2 = true;
				}
				finally
				{
					if (!flag2)
					{
						// Cleanup for a failed copy, run before the outer finally disposes the
						// wrapper.
						Module1.Delete((void*)ptr);
					}
				}
				NativeHandle = result2;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Ownership variant; allocation, copy and count increment are identical.
		/// </summary>
		public unsafe OCTColStd_HArray1OfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = default(bool);
			try
			{
				Handle_TColStd_HArray1OfInteger* ptr = (Handle_TColStd_HArray1OfInteger*)Module1.New(8uL);
				bool flag2 = default(bool);
				Handle_TColStd_HArray1OfInteger* result2;
				Handle_TColStd_HArray1OfInteger* result;
				try
				{
					if ((nint)ptr != 0)
					{
						*(long*)ptr = *(long*)handle;
						Module1.IncrementRefCounter((Handle_Standard_Transient*)ptr);
						result = ptr;
					}
					else
					{
						result = null;
					}
					result2 = result;
					flag2 = true;
				}
				finally
				{
					if (!flag2)
					{
						Module1.Delete((void*)ptr);
					}
				}
				NativeHandle = result2;
				_isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Null-handle instance with no allocation.
		/// </summary>
		public unsafe OCTColStd_HArray1OfInteger(OCDummy dummy)
			: base(dummy)
		{
			bool flag = default(bool);
			try
			{
				NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Returns the slot address typed as an integer-array handle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_TColStd_HArray1OfInteger* GetHandle()
		{
			Handle_TColStd_HArray1OfInteger* result = (Handle_TColStd_HArray1OfInteger*)NativeHandle;
			return result;
		}
	}
	public partial class OCBSplCLib : IDisposable
	{
		/// <summary>
		/// Pointer for the native curve-library object, stored exactly as given.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCBSplCLib(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCBSplCLib(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Empty wrapper with a null pointer.
		/// </summary>
		public unsafe OCBSplCLib(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe BSplCLib* GetHandle()
		{
			BSplCLib* result = (BSplCLib*)NativeHandle;
			return result;
		}

		private void OnDestroy()
		{
			__OCCleanUp__();
		}

		private void OnFinalize()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Either argument value leads to the same cleanup call.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		public void Dispose()
		{
			Dispose(A_0: true);
			GC.SuppressFinalize(this);
		}
	}
	public partial class OCTColgp_Array2OfPnt : IDisposable
	{
		/// <summary>
		/// Native 2D grid-of-points array pointer, held directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCTColgp_Array2OfPnt(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCTColgp_Array2OfPnt(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Null-pointer instance; GetHandle returns null for it.
		/// </summary>
		public unsafe OCTColgp_Array2OfPnt(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe TColgp_Array2OfPnt* GetHandle()
		{
			TColgp_Array2OfPnt* result = (TColgp_Array2OfPnt*)NativeHandle;
			return result;
		}

		private void OnDestroy()
		{
			__OCCleanUp__();
		}

		private void OnFinalize()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		public void Dispose()
		{
			Dispose(A_0: true);
			GC.SuppressFinalize(this);
		}
	}
	public partial class OCTColStd_Array2OfReal : IDisposable
	{
		/// <summary>
		/// Native 2D real-array pointer, held directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCTColStd_Array2OfReal(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCTColStd_Array2OfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Leaves the pointer null and the ownership flag false.
		/// </summary>
		public unsafe OCTColStd_Array2OfReal(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe TColStd_Array2OfReal* GetHandle()
		{
			TColStd_Array2OfReal* result = (TColStd_Array2OfReal*)NativeHandle;
			return result;
		}

		private void OnDestroy()
		{
			__OCCleanUp__();
		}

		private void OnFinalize()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		public void Dispose()
		{
			Dispose(A_0: true);
			GC.SuppressFinalize(this);
		}
	}
	public partial class OCBSplSLib : IDisposable
	{
		/// <summary>
		/// Pointer for the native surface-library object, held directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCBSplSLib(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCBSplSLib(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Empty wrapper; no pointer and no ownership.
		/// </summary>
		public unsafe OCBSplSLib(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe BSplSLib* GetHandle()
		{
			BSplSLib* result = (BSplSLib*)NativeHandle;
			return result;
		}

		private void OnDestroy()
		{
			__OCCleanUp__();
		}

		private void OnFinalize()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Same cleanup on the disposing and finalizing paths.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		/// <summary>
		/// Explicit release then finalizer suppression, in that order, so a throwing cleanup leaves
		/// finalization in place.
		/// </summary>
		public void Dispose()
		{
			Dispose(A_0: true);
			GC.SuppressFinalize(this);
		}
	}
}
