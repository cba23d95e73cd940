/*
 * Wraps native storage-stream failure handles in managed exception-style classes, each deriving
 * from OCStandard_Failure directly or through OCStorage_StreamReadError. A handle-taking
 * constructor first runs the base chain with a null OCDummy, so no base level installs a handle of
 * its own. It then copies the caller's handle value into newly allocated native memory, begins a
 * scope on that copy through HandleBeginScope, and stores it in NativeHandle with an ownership
 * flag. If any step throws, the copy is freed and base.Dispose(true) runs before the exception
 * propagates. GetHandle casts NativeHandle back to the class's own handle type.
 */
#pragma warning disable 1591

using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Read-side stream failure wrapper. OCStorage_StreamExtCharParityError,
    /// OCStorage_StreamTypeMismatchError and OCStorage_StreamUnknownTypeError derive from it and
    /// reach its OCDummy constructor from their own constructors.
    /// </summary>
    public  unsafe class OCStorage_StreamReadError : OCStandard_Failure
    {
        /// <summary>
        /// Marks the copied handle as owned regardless of who owns the source handle.
        /// </summary>
        public OCStorage_StreamReadError(void* handle) : base((OCDummy)null)
        {
            try {
                // The wrapper keeps a copy of the handle value in fresh native memory, so
                // NativeHandle never points at the caller's storage.
                var copy = (Handle_Storage_StreamReadError*)NativeMethods.OperatorNew(8);
                // If the allocation returns null, the copy and scope steps are skipped, and
                // NativeHandle ends up null with the ownership flag still set.
                if (copy != null) {
                    try {
                        *copy = *((Handle_Storage_StreamReadError*)handle);
                        // The scope is begun on the copy, after its value is in place, not on the
                        // caller's source handle; the cast gives HandleBeginScope the
                        // Standard_Transient handle type it takes.
                        NativeMethods.HandleBeginScope((Handle_Standard_Transient*)copy);
                    }
                    catch {
                        // Frees only the memory this constructor allocated, then rethrows so the
                        // outer handler still runs.
                        NativeMethods.OperatorDelete(copy);
                        throw;
                    }
                }
                // Assigned only after the copy and the scope start succeed, so a failed
                // construction never stores a half-built handle.
                NativeHandle = copy;
                _isOwner = true;
            }
            catch {
                // Disposes base-class state before the exception leaves, because the caller never
                // receives an object it could dispose.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same copy-and-scope path as the one-argument constructor; only the ownership flag comes
        /// from the caller, for example false when another wrapper owns the handle.
        /// </summary>
        public OCStorage_StreamReadError(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try {
                var copy = (Handle_Storage_StreamReadError*)NativeMethods.OperatorNew(8);
                if (copy != null) {
                    try {
                        *copy = *((Handle_Storage_StreamReadError*)handle);
                        NativeMethods.HandleBeginScope((Handle_Standard_Transient*)copy);
                    }
                    catch {
                        NativeMethods.OperatorDelete(copy);
                        throw;
                    }
                }
                NativeHandle = copy;
                _isOwner = isOwner;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Runs no allocation and leaves NativeHandle null. The handle constructors of the three
        /// derived classes rely on this so that they can install their own copy afterwards.
        /// </summary>
        public OCStorage_StreamReadError(OCDummy dummy) : base(dummy)
        {
            try {
                NativeHandle = null;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the stored pointer without checking it. It is null after the OCDummy constructor
        /// or after an allocation that returned null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_Storage_StreamReadError* GetHandle()
        {
            return (Handle_Storage_StreamReadError*)NativeHandle;
        }
    }

    /// <summary>
    /// Its constructors pass a null OCDummy to OCStorage_StreamReadError, whose dummy constructor
    /// only nulls NativeHandle, and then store this class's own handle copy.
    /// </summary>
    public  unsafe class OCStorage_StreamExtCharParityError : OCStorage_StreamReadError
    {
        public OCStorage_StreamExtCharParityError(void* handle) : base((OCDummy)null)
        {
            try {
                // The copy is read and written as this class's handle type, so the source pointer
                // must point to a value of that type.
                var copy = (Handle_Storage_StreamExtCharParityError*)NativeMethods.OperatorNew(8);
                if (copy != null) {
                    try {
                        *copy = *((Handle_Storage_StreamExtCharParityError*)handle);
                        NativeMethods.HandleBeginScope((Handle_Standard_Transient*)copy);
                    }
                    catch {
                        NativeMethods.OperatorDelete(copy);
                        throw;
                    }
                }
                NativeHandle = copy;
                // Owned by default, the same as in the base read-error wrapper.
                _isOwner = true;
            }
            catch {
                // On failure the cleanup goes to base.Dispose(true), one level up the chain, after
                // the inner handler has already freed the copy.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// The caller decides ownership; the handle is copied and scoped the same way in both
        /// cases.
        /// </summary>
        public OCStorage_StreamExtCharParityError(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try {
                var copy = (Handle_Storage_StreamExtCharParityError*)NativeMethods.OperatorNew(8);
                if (copy != null) {
                    try {
                        *copy = *((Handle_Storage_StreamExtCharParityError*)handle);
                        NativeMethods.HandleBeginScope((Handle_Standard_Transient*)copy);
                    }
                    catch {
                        NativeMethods.OperatorDelete(copy);
                        throw;
                    }
                }
                NativeHandle = copy;
                _isOwner = isOwner;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Passes the dummy on up the chain and leaves the handle null for the caller to fill.
        /// </summary>
        public OCStorage_StreamExtCharParityError(OCDummy dummy) : base(dummy)
        {
            try {
                NativeHandle = null;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// new hides OCStorage_StreamReadError.GetHandle, so a reference of this type yields the
        /// derived handle type. A base-typed reference runs the base method on the same stored
        /// pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Handle_Storage_StreamExtCharParityError* GetHandle()
        {
            return (Handle_Storage_StreamExtCharParityError*)NativeHandle;
        }
    }

    /// <summary>
    /// Derives directly from OCStandard_Failure, so its handle constructors reach only that class's
    /// OCDummy constructor before copying.
    /// </summary>
    public  unsafe class OCStorage_StreamFormatError : OCStandard_Failure
    {
        public OCStorage_StreamFormatError(void* handle) : base((OCDummy)null)
        {
            try {
                var copy = (Handle_Storage_StreamFormatError*)NativeMethods.OperatorNew(8);
                if (copy != null) {
                    try {
                        *copy = *((Handle_Storage_StreamFormatError*)handle);
                        NativeMethods.HandleBeginScope((Handle_Standard_Transient*)copy);
                    }
                    catch {
                        NativeMethods.OperatorDelete(copy);
                        throw;
                    }
                }
                NativeHandle = copy;
                _isOwner = true;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Two-argument form: a false isOwner still copies and scopes the handle and differs only
        /// in the stored flag.
        /// </summary>
        public OCStorage_StreamFormatError(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try {
                var copy = (Handle_Storage_StreamFormatError*)NativeMethods.OperatorNew(8);
                if (copy != null) {
                    try {
                        *copy = *((Handle_Storage_StreamFormatError*)handle);
                        NativeMethods.HandleBeginScope((Handle_Standard_Transient*)copy);
                    }
                    catch {
                        NativeMethods.OperatorDelete(copy);
                        throw;
                    }
                }
                NativeHandle = copy;
                _isOwner = isOwner;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Empty wrapper: no native memory is requested and NativeHandle stays null.
        /// </summary>
        public OCStorage_StreamFormatError(OCDummy dummy) : base(dummy)
        {
            try {
                NativeHandle = null;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Needs no new modifier because OCStandard_Failure is its direct base and no other class
        /// in this chain declares GetHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_Storage_StreamFormatError* GetHandle()
        {
            return (Handle_Storage_StreamFormatError*)NativeHandle;
        }
    }

    /// <summary>
    /// Stream-mode failure wrapper that derives directly from OCStandard_Failure and uses the same
    /// copy, scope and rollback steps as the other wrappers.
    /// </summary>
    public  unsafe class OCStorage_StreamModeError : OCStandard_Failure
    {
        public OCStorage_StreamModeError(void* handle) : base((OCDummy)null)
        {
            try {
                var copy = (Handle_Storage_StreamModeError*)NativeMethods.OperatorNew(8);
                if (copy != null) {
                    try {
                        *copy = *((Handle_Storage_StreamModeError*)handle);
                        // HandleBeginScope runs only when the allocation succeeded, because it
                        // sits inside the non-null check.
                        NativeMethods.HandleBeginScope((Handle_Standard_Transient*)copy);
                    }
                    catch {
                        NativeMethods.OperatorDelete(copy);
                        throw;
                    }
                }
                NativeHandle = copy;
                _isOwner = true;
            }
            catch {
                // Reached both from inner-catch rethrows and from failures outside the inner try,
                // so base cleanup happens once on any constructor failure.
                base.Dispose(true);
                throw;
            }
        }

        public OCStorage_StreamModeError(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try {
                var copy = (Handle_Storage_StreamModeError*)NativeMethods.OperatorNew(8);
                if (copy != null) {
                    try {
                        *copy = *((Handle_Storage_StreamModeError*)handle);
                        NativeMethods.HandleBeginScope((Handle_Standard_Transient*)copy);
                    }
                    catch {
                        NativeMethods.OperatorDelete(copy);
                        throw;
                    }
                }
                NativeHandle = copy;
                // Only this assignment differs from the one-argument constructor.
                _isOwner = isOwner;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        public OCStorage_StreamModeError(OCDummy dummy) : base(dummy)
        {
            try {
                NativeHandle = null;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Typed view of NativeHandle; nothing is copied or scoped again here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_Storage_StreamModeError* GetHandle()
        {
            return (Handle_Storage_StreamModeError*)NativeHandle;
        }
    }

    /// <summary>
    /// Derives from OCStorage_StreamReadError, so building one runs three levels of OCDummy
    /// constructors before its own copy is stored.
    /// </summary>
    public  unsafe class OCStorage_StreamTypeMismatchError : OCStorage_StreamReadError
    {
        public OCStorage_StreamTypeMismatchError(void* handle) : base((OCDummy)null)
        {
            try {
                var copy = (Handle_Storage_StreamTypeMismatchError*)NativeMethods.OperatorNew(8);
                if (copy != null) {
                    try {
                        *copy = *((Handle_Storage_StreamTypeMismatchError*)handle);
                        // The cast to the transient handle type is what lets HandleBeginScope take
                        // every wrapper's copy.
                        NativeMethods.HandleBeginScope((Handle_Standard_Transient*)copy);
                    }
                    catch {
                        // Releases the allocation, then rethrows into the outer catch, which
                        // disposes the base.
                        NativeMethods.OperatorDelete(copy);
                        throw;
                    }
                }
                NativeHandle = copy;
                _isOwner = true;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same as the owning constructor except for the caller-supplied flag.
        /// </summary>
        public OCStorage_StreamTypeMismatchError(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try {
                var copy = (Handle_Storage_StreamTypeMismatchError*)NativeMethods.OperatorNew(8);
                if (copy != null) {
                    try {
                        *copy = *((Handle_Storage_StreamTypeMismatchError*)handle);
                        NativeMethods.HandleBeginScope((Handle_Standard_Transient*)copy);
                    }
                    catch {
                        NativeMethods.OperatorDelete(copy);
                        throw;
                    }
                }
                NativeHandle = copy;
                _isOwner = isOwner;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        public OCStorage_StreamTypeMismatchError(OCDummy dummy) : base(dummy)
        {
            try {
                NativeHandle = null;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Hides the read-error GetHandle with this class's handle type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Handle_Storage_StreamTypeMismatchError* GetHandle()
        {
            return (Handle_Storage_StreamTypeMismatchError*)NativeHandle;
        }
    }

    /// <summary>
    /// Read-error subclass; its constructors follow the same order: base dummy chain, allocate,
    /// copy, begin scope, store, set owner.
    /// </summary>
    public  unsafe class OCStorage_StreamUnknownTypeError : OCStorage_StreamReadError
    {
        public OCStorage_StreamUnknownTypeError(void* handle) : base((OCDummy)null)
        {
            try {
                var copy = (Handle_Storage_StreamUnknownTypeError*)NativeMethods.OperatorNew(8);
                if (copy != null) {
                    try {
                        *copy = *((Handle_Storage_StreamUnknownTypeError*)handle);
                        NativeMethods.HandleBeginScope((Handle_Standard_Transient*)copy);
                    }
                    catch {
                        NativeMethods.OperatorDelete(copy);
                        throw;
                    }
                }
                NativeHandle = copy;
                // The default ownership is true, as in every one-argument constructor in this
                // document.
                _isOwner = true;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        public OCStorage_StreamUnknownTypeError(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try {
                var copy = (Handle_Storage_StreamUnknownTypeError*)NativeMethods.OperatorNew(8);
                if (copy != null) {
                    try {
                        *copy = *((Handle_Storage_StreamUnknownTypeError*)handle);
                        NativeMethods.HandleBeginScope((Handle_Standard_Transient*)copy);
                    }
                    catch {
                        NativeMethods.OperatorDelete(copy);
                        throw;
                    }
                }
                NativeHandle = copy;
                _isOwner = isOwner;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Keeps NativeHandle null; base.Dispose(true) runs only if this assignment throws.
        /// </summary>
        public OCStorage_StreamUnknownTypeError(OCDummy dummy) : base(dummy)
        {
            try {
                NativeHandle = null;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// The return type narrows to the unknown-type handle; the pointer value is the same one
        /// the base method returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Handle_Storage_StreamUnknownTypeError* GetHandle()
        {
            return (Handle_Storage_StreamUnknownTypeError*)NativeHandle;
        }
    }

    /// <summary>
    /// Write-side counterpart of the read-error wrapper; it derives directly from
    /// OCStandard_Failure, so it has no read-error base.
    /// </summary>
    public  unsafe class OCStorage_StreamWriteError : OCStandard_Failure
    {
        public OCStorage_StreamWriteError(void* handle) : base((OCDummy)null)
        {
            try {
                // New native memory receives the copied handle; the inner catch frees it if the
                // copy or the scope start throws.
                var copy = (Handle_Storage_StreamWriteError*)NativeMethods.OperatorNew(8);
                if (copy != null) {
                    try {
                        *copy = *((Handle_Storage_StreamWriteError*)handle);
                        NativeMethods.HandleBeginScope((Handle_Standard_Transient*)copy);
                    }
                    catch {
                        NativeMethods.OperatorDelete(copy);
                        throw;
                    }
                }
                NativeHandle = copy;
                _isOwner = true;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Copies and scopes the handle exactly as the owning constructor does and stores isOwner
        /// as given.
        /// </summary>
        public OCStorage_StreamWriteError(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try {
                var copy = (Handle_Storage_StreamWriteError*)NativeMethods.OperatorNew(8);
                if (copy != null) {
                    try {
                        *copy = *((Handle_Storage_StreamWriteError*)handle);
                        NativeMethods.HandleBeginScope((Handle_Standard_Transient*)copy);
                    }
                    catch {
                        NativeMethods.OperatorDelete(copy);
                        throw;
                    }
                }
                NativeHandle = copy;
                _isOwner = isOwner;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Null-handle construction without allocation.
        /// </summary>
        public OCStorage_StreamWriteError(OCDummy dummy) : base(dummy)
        {
            try {
                NativeHandle = null;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns null for a wrapper built through the OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_Storage_StreamWriteError* GetHandle()
        {
            return (Handle_Storage_StreamWriteError*)NativeHandle;
        }
    }

}

#pragma warning restore 1591
