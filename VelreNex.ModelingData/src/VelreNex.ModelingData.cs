/*
 * Wraps untyped native pointers in managed objects, and each object gives its pointer back as a
 * typed pointer through GetHandle. Four standalone classes hold the pointer and an ownership flag
 * themselves and implement IDisposable, sending both disposal paths to one cleanup call. The map
 * and iterator classes inherit those members from two base classes and only assign them, using a
 * guard that disposes the base object if assignment does not finish. Every class offers the same
 * three constructors: pointer with ownership assumed, pointer with an explicit ownership flag, and
 * a dummy form that leaves the pointer null.
 */
namespace VelreNex
{
	using System;
	using System.Runtime.InteropServices;

	public partial class OCTopTools : IDisposable
	{
		/// <summary>
		/// Raw address of the wrapped native object, stored untyped so GetHandle can reinterpret
		/// it. The field is public and writable, so a caller can attach or swap the pointer after
		/// construction, and GetHandle always reflects the current value.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Set to true by the one-argument constructor, to the caller's value by the two-argument
		/// constructor, and left at false by the dummy constructor. It is protected, so subclasses
		/// can read or change it.
		/// </summary>
		protected bool _isOwner;

		/// <summary>
		/// Takes an existing native pointer and marks this wrapper as its owner. The pointer is
		/// stored as given, with no null check, so passing null yields a wrapper whose GetHandle
		/// returns null.
		/// </summary>
		public unsafe OCTopTools(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		
		/// <summary>
		/// Same as the one-argument form, but the caller chooses ownership, so one native object
		/// can be wrapped several times with only one wrapper flagged as owner. The MarshalAs
		/// attribute declares the flag as a one-byte boolean for marshaling.
		/// </summary>
		public unsafe OCTopTools(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			{
				NativeHandle = handle;
				_isOwner = isOwner;
			}

		/// <summary>
		/// Builds an empty wrapper whose NativeHandle is null and whose _isOwner stays false. The
		/// dummy argument is never read; it only gives this overload a distinct signature.
		/// </summary>
		public unsafe OCTopTools(OCDummy dummy)
		{
			NativeHandle = null;
		}
		/// <summary>
		/// Hidden from editor completion because it hands out a raw pointer.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools* GetHandle()
		{
			// A plain pointer cast with no validation: a null NativeHandle gives a null typed
			// pointer, and a pointer to some other type is reinterpreted without any error.
			var ret = (TopTools*) NativeHandle;
			return ret;
		}
		
		/// <summary>
		/// Dispose(true) reaches this path, which only runs the shared cleanup routine.
		/// </summary>
		private void DisposeManaged()
		{
			__OCCleanUp__();
		}
		
		/// <summary>
		/// Dispose(false) reaches this path. It runs the same cleanup routine as DisposeManaged, so
		/// both branches of Dispose(bool) behave the same way.
		/// </summary>
		private void DisposeUnmanaged()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Standard dispose pattern hook: subclasses can override it and still reach this body
		/// through base.Dispose. The attribute asks runtimes that honor it to let corrupted-state
		/// exceptions pass through this method's frame.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches end in the same cleanup call, so the value of disposing changes which
            // private helper runs, not what gets done.
            if (disposing)
            {
				this.DisposeManaged();
            }
            else
            {
				this.DisposeUnmanaged();
            }
        }
		
        /// <summary>
        /// Public entry point for IDisposable. It calls the virtual overload first, so a subclass
        /// override runs before the finalizer is suppressed.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Tells the runtime not to finalize this object once explicit disposal has run, so
            // cleanup is not repeated by a finalizer.
            GC.SuppressFinalize(this);
        }
		
	}

	public partial class OCTopTools_Array1OfListOfShape : IDisposable
	{
		/// <summary>
		/// Untyped native address that GetHandle reinterprets as an array-of-lists pointer. It is
		/// public, so code elsewhere can replace it after construction.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// True from the one-argument constructor, the caller's choice from the two-argument one,
		/// false from the dummy one.
		/// </summary>
		protected bool _isOwner;

		/// <summary>
		/// Wraps an existing pointer and assumes ownership of it. Null is accepted and stored
		/// unchanged.
		/// </summary>
		public unsafe OCTopTools_Array1OfListOfShape(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		
		/// <summary>
		/// Lets the caller decide ownership, for example false when several wrappers refer to the
		/// same native array.
		/// </summary>
		public unsafe OCTopTools_Array1OfListOfShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			{
				NativeHandle = handle;
				_isOwner = isOwner;
			}

		/// <summary>
		/// Leaves NativeHandle null and _isOwner false. The argument exists only to tell this
		/// overload apart.
		/// </summary>
		public unsafe OCTopTools_Array1OfListOfShape(OCDummy dummy)
		{
			NativeHandle = null;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_Array1OfListOfShape* GetHandle()
		{
			// Unchecked cast: whatever NativeHandle holds, including null, comes back under the
			// array-of-lists type.
			var ret = (TopTools_Array1OfListOfShape*) NativeHandle;
			return ret;
		}
		
		/// <summary>
		/// Runs the shared cleanup, the same as the unmanaged path.
		/// </summary>
		private void DisposeManaged()
		{
			__OCCleanUp__();
		}
		
		private void DisposeUnmanaged()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Both the disposing and the non-disposing branch lead to the same cleanup routine.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
				this.DisposeManaged();
            }
            else
            {
				this.DisposeUnmanaged();
            }
        }
		
        /// <summary>
        /// Runs the virtual Dispose(true) and then stops the runtime from finalizing this instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
		
	}

	public partial class OCTopTools_Array1OfShape : IDisposable
	{
		/// <summary>
		/// Untyped native address for the one-dimensional shape array, reinterpreted on every
		/// GetHandle call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Ownership flag: true by default, caller-chosen in the two-argument constructor, false
		/// for dummy instances.
		/// </summary>
		protected bool _isOwner;

		/// <summary>
		/// Stores the given pointer and takes ownership without checking the pointer.
		/// </summary>
		public unsafe OCTopTools_Array1OfShape(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		
		/// <summary>
		/// Explicit ownership variant. The flag is stored as given, and nothing else depends on it
		/// here.
		/// </summary>
		public unsafe OCTopTools_Array1OfShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			{
				NativeHandle = handle;
				_isOwner = isOwner;
			}

		/// <summary>
		/// Empty instance: NativeHandle null, _isOwner false, argument ignored.
		/// </summary>
		public unsafe OCTopTools_Array1OfShape(OCDummy dummy)
		{
			NativeHandle = null;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_Array1OfShape* GetHandle()
		{
			// Reinterprets NativeHandle without checks, so a dummy-built instance returns null.
			var ret = (TopTools_Array1OfShape*) NativeHandle;
			return ret;
		}
		
		private void DisposeManaged()
		{
			__OCCleanUp__();
		}
		
		private void DisposeUnmanaged()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Both branches call the same cleanup, so disposing does not change the outcome.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
				this.DisposeManaged();
            }
            else
            {
				this.DisposeUnmanaged();
            }
        }
		
        /// <summary>
        /// Calls the overridable Dispose(true) before suppressing finalization, in that order.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
		
	}

	public partial class OCTopTools_Array2OfShape : IDisposable
	{
		/// <summary>
		/// Untyped address of the two-dimensional shape array. Writable from outside like the other
		/// wrappers.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Ownership flag, set the same way as in the other standalone wrappers.
		/// </summary>
		protected bool _isOwner;

		/// <summary>
		/// Wraps the pointer and assumes ownership. A null pointer is stored as is.
		/// </summary>
		public unsafe OCTopTools_Array2OfShape(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		
		/// <summary>
		/// Caller-chosen ownership, for wrapping an array that another object already owns.
		/// </summary>
		public unsafe OCTopTools_Array2OfShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			{
				NativeHandle = handle;
				_isOwner = isOwner;
			}

		/// <summary>
		/// Produces a wrapper with a null pointer and ownership false. The argument only selects
		/// this overload.
		/// </summary>
		public unsafe OCTopTools_Array2OfShape(OCDummy dummy)
		{
			NativeHandle = null;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_Array2OfShape* GetHandle()
		{
			// Plain cast back to the two-dimensional array type, with no null or type check.
			var ret = (TopTools_Array2OfShape*) NativeHandle;
			return ret;
		}
		
		private void DisposeManaged()
		{
			__OCCleanUp__();
		}
		
		private void DisposeUnmanaged()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Managed and unmanaged disposal both reach the same cleanup routine.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
				this.DisposeManaged();
            }
            else
            {
				this.DisposeUnmanaged();
            }
        }
		
        /// <summary>
        /// Explicit disposal followed by finalizer suppression, so cleanup runs through this path
        /// only once.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
		
	}

	/// <summary>
	/// Map wrapper that declares no fields of its own: NativeHandle and _isOwner are inherited
	/// members, and disposal comes from the base type because nothing here overrides it.
	/// </summary>
	public class OCTopTools_DataMapOfIntegerListOfShape : OCTCollection_BasicMap
	{
		/// <summary>
		/// Runs the base constructor's dummy path first, then writes the real pointer and ownership
		/// into the inherited fields.
		/// </summary>
		public unsafe OCTopTools_DataMapOfIntegerListOfShape(void* handle) : base((OCDummy)null)
		{
			// The guard flag is set only after both assignments succeed. If anything in the try
			// block throws first, the flag stays false, the finally block disposes the base
			// object, and the exception still propagates.
			bool raii_hasInstantiated_0 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				raii_hasInstantiated_0 = true;
			}
			finally
			{
				// False only when the try block did not run to completion. On a normal return this
				// check is skipped and nothing is disposed.
				if (!raii_hasInstantiated_0)
				{
				base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Same guarded sequence as the one-argument constructor, but ownership comes from the
		/// caller.
		/// </summary>
		public unsafe OCTopTools_DataMapOfIntegerListOfShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_1 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				raii_hasInstantiated_1 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_1)
				{
				base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Passes the caller's dummy on to the base constructor and nulls the pointer, so GetHandle
		/// later yields null.
		/// </summary>
		public unsafe OCTopTools_DataMapOfIntegerListOfShape(OCDummy dummy) : base(dummy)
		{
			bool raii_hasInstantiated_2 = false;
			try
			{
				NativeHandle = null;
				raii_hasInstantiated_2 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_2)
				{
				base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Reinterprets the inherited NativeHandle as this map's native type. The cast is
		/// unchecked.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_DataMapOfIntegerListOfShape* GetHandle()
		{
			var ret = (TopTools_DataMapOfIntegerListOfShape*) NativeHandle;
			return ret;
		}
	}

	/// <summary>
	/// Iterator wrapper built on the iterator base type. It adds only constructors and a typed
	/// GetHandle.
	/// </summary>
	public class OCTopTools_DataMapIteratorOfDataMapOfIntegerListOfShape : OCTCollection_BasicMapIterator
	{
		/// <summary>
		/// Starts from the base's dummy state, then assigns the given pointer with ownership true
		/// under the same dispose-on-failure guard.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfIntegerListOfShape(void* handle) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_3 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				raii_hasInstantiated_3 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_3)
				{
				base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Explicit-ownership variant, for an iterator whose native object is owned elsewhere.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfIntegerListOfShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_4 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				raii_hasInstantiated_4 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_4)
				{
				base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Forwards the dummy to the base and leaves the pointer null.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfIntegerListOfShape(OCDummy dummy) : base(dummy)
		{
			bool raii_hasInstantiated_5 = false;
			try
			{
				NativeHandle = null;
				raii_hasInstantiated_5 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_5)
				{
				base.Dispose(true);
				}
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_DataMapIteratorOfDataMapOfIntegerListOfShape* GetHandle()
		{
			// Casts the inherited pointer to the iterator type without validation.
			var ret = (TopTools_DataMapIteratorOfDataMapOfIntegerListOfShape*) NativeHandle;
			return ret;
		}
	}

	/// <summary>
	/// Map wrapper with inherited storage and disposal. Only the constructors and the typed
	/// accessor are defined here.
	/// </summary>
	public class OCTopTools_DataMapOfIntegerShape : OCTCollection_BasicMap
	{
		/// <summary>
		/// Base dummy construction, then a guarded assignment of the pointer with ownership true.
		/// </summary>
		public unsafe OCTopTools_DataMapOfIntegerShape(void* handle) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_6 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				// Reached only after both assignments succeed, which keeps the finally block from
				// disposing a completed object.
				raii_hasInstantiated_6 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_6)
				{
				base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Same as above with caller-chosen ownership.
		/// </summary>
		public unsafe OCTopTools_DataMapOfIntegerShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_7 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				raii_hasInstantiated_7 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_7)
				{
				base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Null-pointer instance; the dummy is passed through to the base unchanged.
		/// </summary>
		public unsafe OCTopTools_DataMapOfIntegerShape(OCDummy dummy) : base(dummy)
		{
			bool raii_hasInstantiated_8 = false;
			try
			{
				NativeHandle = null;
				raii_hasInstantiated_8 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_8)
				{
				base.Dispose(true);
				}
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_DataMapOfIntegerShape* GetHandle()
		{
			// Unchecked reinterpretation of NativeHandle as this map type.
			var ret = (TopTools_DataMapOfIntegerShape*) NativeHandle;
			return ret;
		}
	}

	/// <summary>
	/// Iterator wrapper following the same construction pattern as the other iterators.
	/// </summary>
	public class OCTopTools_DataMapIteratorOfDataMapOfIntegerShape : OCTCollection_BasicMapIterator
	{
		/// <summary>
		/// Initializes through the base dummy path, then stores the pointer as owned under the
		/// failure guard.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfIntegerShape(void* handle) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_9 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				raii_hasInstantiated_9 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_9)
				{
				base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Caller picks ownership. If the try block fails, the base is disposed before the
		/// exception leaves.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfIntegerShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_10 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				raii_hasInstantiated_10 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_10)
				{
				base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Produces an instance with a null pointer by way of the base's dummy constructor.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfIntegerShape(OCDummy dummy) : base(dummy)
		{
			bool raii_hasInstantiated_11 = false;
			try
			{
				NativeHandle = null;
				raii_hasInstantiated_11 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_11)
				{
				base.Dispose(true);
				}
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_DataMapIteratorOfDataMapOfIntegerShape* GetHandle()
		{
			// Returns NativeHandle recast to the iterator type, null for dummy instances.
			var ret = (TopTools_DataMapIteratorOfDataMapOfIntegerShape*) NativeHandle;
			return ret;
		}
	}

	/// <summary>
	/// Map wrapper: storage, ownership and disposal come from the base type.
	/// </summary>
	public class OCTopTools_DataMapOfOrientedShapeInteger : OCTCollection_BasicMap
	{
		/// <summary>
		/// Base dummy first, then owned pointer assignment guarded by the instantiation flag.
		/// </summary>
		public unsafe OCTopTools_DataMapOfOrientedShapeInteger(void* handle) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_12 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				raii_hasInstantiated_12 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_12)
				{
				base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Caller-chosen ownership under the same guard.
		/// </summary>
		public unsafe OCTopTools_DataMapOfOrientedShapeInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_13 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				raii_hasInstantiated_13 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_13)
				{
				base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Dummy path: forwards to the base and nulls the pointer.
		/// </summary>
		public unsafe OCTopTools_DataMapOfOrientedShapeInteger(OCDummy dummy) : base(dummy)
		{
			bool raii_hasInstantiated_14 = false;
			try
			{
				NativeHandle = null;
				raii_hasInstantiated_14 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_14)
				{
				base.Dispose(true);
				}
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_DataMapOfOrientedShapeInteger* GetHandle()
		{
			// Typed view of the inherited pointer, with no checks.
			var ret = (TopTools_DataMapOfOrientedShapeInteger*) NativeHandle;
			return ret;
		}
	}

	/// <summary>
	/// Iterator wrapper sharing the base iterator's storage and disposal.
	/// </summary>
	public class OCTopTools_DataMapIteratorOfDataMapOfOrientedShapeInteger : OCTCollection_BasicMapIterator
	{
		/// <summary>
		/// Owned-pointer constructor. The finally block disposes the base only if the assignments
		/// were interrupted.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfOrientedShapeInteger(void* handle) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_15 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				raii_hasInstantiated_15 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_15)
				{
				base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Explicit-ownership form with the same guard.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfOrientedShapeInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_16 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				raii_hasInstantiated_16 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_16)
				{
				base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Builds an iterator with a null pointer.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfOrientedShapeInteger(OCDummy dummy) : base(dummy)
		{
			bool raii_hasInstantiated_17 = false;
			try
			{
				NativeHandle = null;
				raii_hasInstantiated_17 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_17)
				{
				base.Dispose(true);
				}
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_DataMapIteratorOfDataMapOfOrientedShapeInteger* GetHandle()
		{
			// Unchecked cast to the iterator type.
			var ret = (TopTools_DataMapIteratorOfDataMapOfOrientedShapeInteger*) NativeHandle;
			return ret;
		}
	}

	/// <summary>
	/// Map wrapper with inherited fields and disposal.
	/// </summary>
	public class OCTopTools_DataMapOfOrientedShapeShape : OCTCollection_BasicMap
	{
		/// <summary>
		/// Base dummy construction, then guarded owned assignment.
		/// </summary>
		public unsafe OCTopTools_DataMapOfOrientedShapeShape(void* handle) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_18 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				raii_hasInstantiated_18 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_18)
				{
				base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Ownership supplied by the caller.
		/// </summary>
		public unsafe OCTopTools_DataMapOfOrientedShapeShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_19 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				raii_hasInstantiated_19 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_19)
				{
				base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Null-pointer instance; the dummy goes to the base.
		/// </summary>
		public unsafe OCTopTools_DataMapOfOrientedShapeShape(OCDummy dummy) : base(dummy)
		{
			bool raii_hasInstantiated_20 = false;
			try
			{
				NativeHandle = null;
				raii_hasInstantiated_20 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_20)
				{
				base.Dispose(true);
				}
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_DataMapOfOrientedShapeShape* GetHandle()
		{
			// Reinterprets the stored pointer as this map type.
			var ret = (TopTools_DataMapOfOrientedShapeShape*) NativeHandle;
			return ret;
		}
	}

	/// <summary>
	/// Iterator wrapper for the preceding map type. It only constructs and casts.
	/// </summary>
	public class OCTopTools_DataMapIteratorOfDataMapOfOrientedShapeShape : OCTCollection_BasicMapIterator
	{
		/// <summary>
		/// Owned-pointer constructor with the dispose-on-failure guard.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfOrientedShapeShape(void* handle) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_21 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				raii_hasInstantiated_21 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_21)
				{
				base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Caller-chosen ownership.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfOrientedShapeShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_22 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				raii_hasInstantiated_22 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_22)
				{
				base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Dummy construction leaving the pointer null.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfOrientedShapeShape(OCDummy dummy) : base(dummy)
		{
			bool raii_hasInstantiated_23 = false;
			try
			{
				NativeHandle = null;
				raii_hasInstantiated_23 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_23)
				{
				base.Dispose(true);
				}
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_DataMapIteratorOfDataMapOfOrientedShapeShape* GetHandle()
		{
			// Unchecked typed view of NativeHandle.
			var ret = (TopTools_DataMapIteratorOfDataMapOfOrientedShapeShape*) NativeHandle;
			return ret;
		}
	}

	/// <summary>
	/// Map wrapper following the shared pattern: base dummy construction, then field assignment.
	/// </summary>
	public class OCTopTools_DataMapOfShapeInteger : OCTCollection_BasicMap
	{
		/// <summary>
		/// Assigns an owned pointer. The guard flag is set last, so a completed constructor never
		/// triggers base disposal.
		/// </summary>
		public unsafe OCTopTools_DataMapOfShapeInteger(void* handle) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_24 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				raii_hasInstantiated_24 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_24)
				{
				base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Same with explicit ownership.
		/// </summary>
		public unsafe OCTopTools_DataMapOfShapeInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_25 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				raii_hasInstantiated_25 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_25)
				{
				base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Null-pointer instance via the base's dummy constructor.
		/// </summary>
		public unsafe OCTopTools_DataMapOfShapeInteger(OCDummy dummy) : base(dummy)
		{
			bool raii_hasInstantiated_26 = false;
			try
			{
				NativeHandle = null;
				raii_hasInstantiated_26 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_26)
				{
				base.Dispose(true);
				}
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_DataMapOfShapeInteger* GetHandle()
		{
			// Typed cast with no null check, so a dummy instance returns null.
			var ret = (TopTools_DataMapOfShapeInteger*) NativeHandle;
			return ret;
		}
	}

	/// <summary>
	/// Iterator wrapper with no state or disposal of its own.
	/// </summary>
	public class OCTopTools_DataMapIteratorOfDataMapOfShapeInteger : OCTCollection_BasicMapIterator
	{
		/// <summary>
		/// Guarded assignment of an owned pointer after base dummy construction.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeInteger(void* handle) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_27 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				raii_hasInstantiated_27 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_27)
				{
				base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Explicit-ownership variant.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_28 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				raii_hasInstantiated_28 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_28)
				{
				base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Forwards the dummy and nulls the pointer.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeInteger(OCDummy dummy) : base(dummy)
		{
			bool raii_hasInstantiated_29 = false;
			try
			{
				NativeHandle = null;
				raii_hasInstantiated_29 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_29)
				{
				base.Dispose(true);
				}
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_DataMapIteratorOfDataMapOfShapeInteger* GetHandle()
		{
			// Recasts the inherited pointer to the iterator type.
			var ret = (TopTools_DataMapIteratorOfDataMapOfShapeInteger*) NativeHandle;
			return ret;
		}
	}

	/// <summary>
	/// Map wrapper built on the shared map base type.
	/// </summary>
	public class OCTopTools_DataMapOfShapeListOfInteger : OCTCollection_BasicMap
	{
		/// <summary>
		/// Base dummy, then owned assignment under the instantiation guard.
		/// </summary>
		public unsafe OCTopTools_DataMapOfShapeListOfInteger(void* handle) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_30 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				raii_hasInstantiated_30 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_30)
				{
				base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Caller-chosen ownership, same guard.
		/// </summary>
		public unsafe OCTopTools_DataMapOfShapeListOfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_31 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				raii_hasInstantiated_31 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_31)
				{
				base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Leaves the pointer null after dummy base construction.
		/// </summary>
		public unsafe OCTopTools_DataMapOfShapeListOfInteger(OCDummy dummy) : base(dummy)
		{
			bool raii_hasInstantiated_32 = false;
			try
			{
				NativeHandle = null;
				raii_hasInstantiated_32 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_32)
				{
				base.Dispose(true);
				}
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_DataMapOfShapeListOfInteger* GetHandle()
		{
			// Unchecked reinterpretation as this map's native type.
			var ret = (TopTools_DataMapOfShapeListOfInteger*) NativeHandle;
			return ret;
		}
	}

	/// <summary>
	/// Iterator wrapper for the preceding map type.
	/// </summary>
	public class OCTopTools_DataMapIteratorOfDataMapOfShapeListOfInteger : OCTCollection_BasicMapIterator
	{
		/// <summary>
		/// Owned-pointer constructor. Base disposal happens only if the try block is cut short.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeListOfInteger(void* handle) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_33 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				raii_hasInstantiated_33 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_33)
				{
				base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Explicit-ownership form.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeListOfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_34 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				raii_hasInstantiated_34 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_34)
				{
				base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Null-pointer dummy instance.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeListOfInteger(OCDummy dummy) : base(dummy)
		{
			bool raii_hasInstantiated_35 = false;
			try
			{
				NativeHandle = null;
				raii_hasInstantiated_35 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_35)
				{
				base.Dispose(true);
				}
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_DataMapIteratorOfDataMapOfShapeListOfInteger* GetHandle()
		{
			// Typed cast of NativeHandle without validation.
			var ret = (TopTools_DataMapIteratorOfDataMapOfShapeListOfInteger*) NativeHandle;
			return ret;
		}
	}

	/// <summary>
	/// Map wrapper whose storage and disposal come from the base type.
	/// </summary>
	public class OCTopTools_DataMapOfShapeListOfShape : OCTCollection_BasicMap
	{
		/// <summary>
		/// Base dummy construction followed by guarded owned assignment.
		/// </summary>
		public unsafe OCTopTools_DataMapOfShapeListOfShape(void* handle) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_36 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				raii_hasInstantiated_36 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_36)
				{
				base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Ownership chosen by the caller.
		/// </summary>
		public unsafe OCTopTools_DataMapOfShapeListOfShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_37 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				raii_hasInstantiated_37 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_37)
				{
				base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Dummy path with the pointer left null.
		/// </summary>
		public unsafe OCTopTools_DataMapOfShapeListOfShape(OCDummy dummy) : base(dummy)
		{
			bool raii_hasInstantiated_38 = false;
			try
			{
				NativeHandle = null;
				raii_hasInstantiated_38 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_38)
				{
				base.Dispose(true);
				}
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_DataMapOfShapeListOfShape* GetHandle()
		{
			// Reinterprets the stored pointer as this map type.
			var ret = (TopTools_DataMapOfShapeListOfShape*) NativeHandle;
			return ret;
		}
	}

	/// <summary>
	/// Iterator wrapper following the common pattern.
	/// </summary>
	public class OCTopTools_DataMapIteratorOfDataMapOfShapeListOfShape : OCTCollection_BasicMapIterator
	{
		/// <summary>
		/// Stores the pointer as owned, disposing the base only if the assignments do not complete.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeListOfShape(void* handle) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_39 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				raii_hasInstantiated_39 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_39)
				{
				base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Caller-chosen ownership variant.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeListOfShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_40 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				raii_hasInstantiated_40 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_40)
				{
				base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Produces a null-pointer iterator through the base's dummy constructor.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeListOfShape(OCDummy dummy) : base(dummy)
		{
			bool raii_hasInstantiated_41 = false;
			try
			{
				NativeHandle = null;
				raii_hasInstantiated_41 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_41)
				{
				base.Dispose(true);
				}
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_DataMapIteratorOfDataMapOfShapeListOfShape* GetHandle()
		{
			// Unchecked cast to the iterator type.
			var ret = (TopTools_DataMapIteratorOfDataMapOfShapeListOfShape*) NativeHandle;
			return ret;
		}
	}

	/// <summary>
	/// Map wrapper with inherited fields, which also adds no disposal logic of its own.
	/// </summary>
	public class OCTopTools_DataMapOfShapeReal : OCTCollection_BasicMap
	{
		/// <summary>
		/// Base dummy first, then owned assignment guarded by the instantiation flag.
		/// </summary>
		public unsafe OCTopTools_DataMapOfShapeReal(void* handle) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_42 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				raii_hasInstantiated_42 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_42)
				{
				base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Same guarded sequence with caller-supplied ownership.
		/// </summary>
		public unsafe OCTopTools_DataMapOfShapeReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_43 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				raii_hasInstantiated_43 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_43)
				{
				base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Null-pointer instance; the dummy is forwarded unchanged.
		/// </summary>
		public unsafe OCTopTools_DataMapOfShapeReal(OCDummy dummy) : base(dummy)
		{
			bool raii_hasInstantiated_44 = false;
			try
			{
				NativeHandle = null;
				raii_hasInstantiated_44 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_44)
				{
				base.Dispose(true);
				}
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_DataMapOfShapeReal* GetHandle()
		{
			// Typed view of the inherited pointer, null for dummy-built maps.
			var ret = (TopTools_DataMapOfShapeReal*) NativeHandle;
			return ret;
		}
	}

	/// <summary>
	/// Iterator wrapper for the preceding map type, the same shape as the other iterators.
	/// </summary>
	public class OCTopTools_DataMapIteratorOfDataMapOfShapeReal : OCTCollection_BasicMapIterator
	{
		/// <summary>
		/// Owned-pointer constructor. A failure before the flag is set disposes the base before the
		/// exception propagates.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeReal(void* handle) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_45 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				raii_hasInstantiated_45 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_45)
				{
				base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Explicit-ownership form under the same guard.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool raii_hasInstantiated_46 = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				raii_hasInstantiated_46 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_46)
				{
				base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Dummy construction that leaves NativeHandle null.
		/// </summary>
		public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeReal(OCDummy dummy) : base(dummy)
		{
			bool raii_hasInstantiated_47 = false;
			try
			{
				NativeHandle = null;
				raii_hasInstantiated_47 = true;
			}
			finally
			{
				if (!raii_hasInstantiated_47)
				{
				base.Dispose(true);
				}
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe TopTools_DataMapIteratorOfDataMapOfShapeReal* GetHandle()
		{
			// Recasts NativeHandle to the iterator type with no null or type check.
			var ret = (TopTools_DataMapIteratorOfDataMapOfShapeReal*) NativeHandle;
			return ret;
		}
	}

}
