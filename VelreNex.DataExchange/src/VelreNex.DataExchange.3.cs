namespace VelreNex
{
    using System;

    using EditorBrowsableAttribute = System.ComponentModel.EditorBrowsableAttribute;
    using EditorBrowsableState = System.ComponentModel.EditorBrowsableState;

    /// <include file="sdk-doc/StepVisual_PresentationStyleByContext.xml" path="doc/class[@name='OCStepVisual_PresentationStyleByContext']/*" />
    public class OCStepVisual_PresentationStyleByContext : OCStepVisual_PresentationStyleAssignment
    {
        #region Extern C
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_PresentationStyleByContext"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCStepVisual_PresentationStyleByContext(void* handle)
        : base((OCDummy)null)
        {
            // The base part already exists when this block starts, so the outer catch must cover
            // every step below.
            try
            {
                // Allocates this wrapper's own 8-byte block for the handle. Its size must stay
                // equal to the 8-byte copy below, or the copy writes past the block. The caller's
                // handle is copied rather than kept, so the caller's storage is not referenced
                // after this returns.
                var native = (Handle_StepVisual_PresentationStyleByContext*)NativeMethods.OperatorNew(8ul);
                try
                {
                    // When the allocation returns null, the copy and BeginScope are skipped and
                    // the instance keeps a null NativeHandle. The handle argument must point to at
                    // least 8 readable bytes. A null handle throws on the read, and the catch
                    // below frees the block and rethrows.
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        // BeginScope runs only after the copy, so it sees the caller's handle
                        // value and never the uninitialized block.
                        NativeMethods.BeginScope((Handle_Standard_Transient*)native);
                    }
                }
                catch
                {
                    // Frees the block if the copy or BeginScope fails, so it does not leak.
                    // NativeHandle has not been set yet, so nothing else refers to it.
                    NativeMethods.OperatorDelete(native);
                    throw;
                }

                // NativeHandle is assigned only after the copy and BeginScope succeed, so it never
                // points at a block that the catch above has freed.
                NativeHandle = native;
                // This overload always owns its copy.
                _isOwner = true;
            }
            catch
            {
                // The base part was built first with a null dummy, so any failure here must
                // release it before rethrowing. The caller then gets the exception and no
                // half-built instance.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_PresentationStyleByContext"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCStepVisual_PresentationStyleByContext(void* handle, bool isOwner)
        : base((OCDummy)null)
        {
            try
            {
                var native = (Handle_StepVisual_PresentationStyleByContext*)NativeMethods.OperatorNew(8ul);
                try
                {
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.BeginScope((Handle_Standard_Transient*)native);
                    }
                }
                catch
                {
                    NativeMethods.OperatorDelete(native);
                    throw;
                }

                NativeHandle = native;
                // isOwner only sets the flag. The block is allocated and BeginScope is called
                // whatever its value.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_PresentationStyleByContext"/> class.
        /// Used by proxy implementations.
        /// </summary>
        /// <param name="dummy">OCDummy object.</param>
        public unsafe OCStepVisual_PresentationStyleByContext(OCDummy dummy)
        : base(dummy)
        {
            // No native block is allocated for dummy-built instances.
            try
            {
                NativeHandle = null;
            }
            catch
            {
                // Only the base part can have acquired anything here, so it alone is released.
                base.Dispose(true);
                throw;
            }
        }
        #endregion

        #region Static methods
        #endregion

        #region Methods
        /// <summary>
        /// Gets the handle.
        /// </summary>
        /// <returns>Reference to underlying native object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PresentationStyleByContext* GetHandle()
        {
            // This is a plain cast with no check. It returns null for dummy-built instances or
            // after a null allocation. The pointer is to this wrapper's copy of the handle, not to
            // the caller's.
            var returnValue = (Handle_StepVisual_PresentationStyleByContext*) NativeHandle;

            return returnValue;
        }
        #endregion
    }

    /// <include file="sdk-doc/RWStepVisual_RWPresentationStyleByContext.xml" path="doc/class[@name='OCRWStepVisual_RWPresentationStyleByContext']/*" />
    public partial class OCRWStepVisual_RWPresentationStyleByContext : IDisposable
    {
        #region Fields
        /// <summary>
        /// Reference to underlying native object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// TRUE if the memory is owned by this instance;
        /// otherwise, it is owned by some other instance, or wraps 
        /// a global static value.
        /// </summary>
        protected bool _isOwner;
        #endregion

        #region Extern C
        #endregion

        #region Constructors
		/// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWPresentationStyleByContext"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCRWStepVisual_RWPresentationStyleByContext(void* handle)
        {
                // The caller's pointer is stored as is, with no copy and no allocation. It must
                // stay valid for the life of this instance.
                NativeHandle = handle;
                // This overload marks the instance as owner of the pointer.
                _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWPresentationStyleByContext"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCRWStepVisual_RWPresentationStyleByContext(void* handle, bool isOwner)
        {
                NativeHandle = handle;
                // Ownership comes from the caller. The pointer itself is stored unchanged either
                // way.
                _isOwner = isOwner;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWPresentationStyleByContext"/> class.
        /// Used by proxy implementations.
        /// </summary>
        /// <param name="dummy">OCDummy object.</param>
        public unsafe OCRWStepVisual_RWPresentationStyleByContext(OCDummy dummy)
        {
                // _isOwner keeps its default of false here, and GetHandle returns null.
                NativeHandle = null;
        }
        #endregion

        #region Static methods
        #endregion

        #region Properties
        #endregion

        #region Methods
        /// <summary>
        /// Gets the handle.
        /// </summary>
        /// <returns>Reference to underlying native object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepVisual_RWPresentationStyleByContext* GetHandle()
        {
            // Returns exactly the pointer passed to the constructor, or null for dummy-built
            // instances.
            var returnValue = (RWStepVisual_RWPresentationStyleByContext*) NativeHandle;

            return returnValue;
        }

        /// <summary>
        /// Releases the native object when this instance is disposed.
        /// </summary>
        private void ReleaseOnDispose()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Releases the native object when this instance is finalized.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Unnamed: destructs this instance.
        /// </summary>
        ~OCRWStepVisual_RWPresentationStyleByContext()
        {
            // Runs only when Dispose was not called, because Dispose suppresses finalization.
            __OCCleanUp__();
        }

        /// <summary>
        /// Unnamed: releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="A_0">"true" to release both managed and unmanaged resources; "false" to release only unmanaged resources.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool A_0)
        {
            // Both branches run the same cleanup, so disposing and finalizing release in the same
            // way. The flag only tells the two callers apart.
            if (A_0)
            {
                // dispose managed and unmanaged resources
                __OCCleanUp__();
            }
            else
            {
                // dispose unmanaged resources
                __OCCleanUp__();
            }
        }


        /// <summary>
        /// Releases this instance.
        /// </summary>
        public void Dispose()
        {
            // Cleanup runs before SuppressFinalize. If it throws, finalization stays registered
            // and the finalizer still runs the cleanup later.
            Dispose(true);
            // Stops the finalizer from running the cleanup a second time after a successful
            // Dispose.
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }

    /// <include file="sdk-doc/StepVisual_PresentationView.xml" path="doc/class[@name='OCStepVisual_PresentationView']/*" />
    public class OCStepVisual_PresentationView : OCStepVisual_PresentationRepresentation
    {
        #region Extern C
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_PresentationView"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCStepVisual_PresentationView(void* handle)
        : base((OCDummy)null)
        {
            try
            {
                // Same 8-byte block and 8-byte copy as the other handle wrappers; the two sizes
                // must change together.
                var native = (Handle_StepVisual_PresentationView*)NativeMethods.OperatorNew(8ul);
                try
                {
                    // A null allocation skips the copy and leaves NativeHandle null. The handle
                    // must point to 8 readable bytes.
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        // Runs after the copy so it sees the copied handle value.
                        NativeMethods.BeginScope((Handle_Standard_Transient*)native);
                    }
                }
                catch
                {
                    // Frees the block on failure; NativeHandle does not refer to it yet.
                    NativeMethods.OperatorDelete(native);
                    throw;
                }

                // Set only after the copy succeeded.
                NativeHandle = native;
                _isOwner = true;
            }
            catch
            {
                // Releases the base part built with the null dummy, then rethrows.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_PresentationView"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCStepVisual_PresentationView(void* handle, bool isOwner)
        : base((OCDummy)null)
        {
            try
            {
                var native = (Handle_StepVisual_PresentationView*)NativeMethods.OperatorNew(8ul);
                try
                {
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.BeginScope((Handle_Standard_Transient*)native);
                    }
                }
                catch
                {
                    NativeMethods.OperatorDelete(native);
                    throw;
                }

                NativeHandle = native;
                // The flag only records ownership; allocation and BeginScope happen regardless.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_PresentationView"/> class.
        /// Used by proxy implementations.
        /// </summary>
        /// <param name="dummy">OCDummy object.</param>
        public unsafe OCStepVisual_PresentationView(OCDummy dummy)
        : base(dummy)
        {
            try
            {
                // Dummy-built instances hold no native block, so GetHandle returns null.
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        #endregion

        #region Static methods
        #endregion

        #region Methods
        /// <summary>
        /// Gets the handle.
        /// </summary>
        /// <returns>Reference to underlying native object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PresentationView* GetHandle()
        {
            // Unchecked cast; null for dummy-built instances or a failed allocation.
            var returnValue = (Handle_StepVisual_PresentationView*) NativeHandle;

            return returnValue;
        }
        #endregion
    }

    /// <include file="sdk-doc/RWStepVisual_RWPresentationView.xml" path="doc/class[@name='OCRWStepVisual_RWPresentationView']/*" />
    public partial class OCRWStepVisual_RWPresentationView : IDisposable
    {
        #region Fields
        /// <summary>
        /// Reference to underlying native object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// TRUE if the memory is owned by this instance;
        /// otherwise, it is owned by some other instance, or wraps 
        /// a global static value.
        /// </summary>
        protected bool _isOwner;
        #endregion

        #region Extern C
        #endregion

        #region Constructors
		/// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWPresentationView"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCRWStepVisual_RWPresentationView(void* handle)
        {
                // Stores the caller's pointer unchanged; it must outlive this instance.
                NativeHandle = handle;
                _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWPresentationView"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCRWStepVisual_RWPresentationView(void* handle, bool isOwner)
        {
                NativeHandle = handle;
                _isOwner = isOwner;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWPresentationView"/> class.
        /// Used by proxy implementations.
        /// </summary>
        /// <param name="dummy">OCDummy object.</param>
        public unsafe OCRWStepVisual_RWPresentationView(OCDummy dummy)
        {
                // _isOwner stays false and GetHandle returns null.
                NativeHandle = null;
        }
        #endregion

        #region Static methods
        #endregion

        #region Properties
        #endregion

        #region Methods
        /// <summary>
        /// Gets the handle.
        /// </summary>
        /// <returns>Reference to underlying native object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepVisual_RWPresentationView* GetHandle()
        {
            var returnValue = (RWStepVisual_RWPresentationView*) NativeHandle;

            return returnValue;
        }

        /// <summary>
        /// Releases the native object when this instance is disposed.
        /// </summary>
        private void ReleaseOnDispose()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Releases the native object when this instance is finalized.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Unnamed: destructs this instance.
        /// </summary>
        ~OCRWStepVisual_RWPresentationView()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Unnamed: releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="A_0">"true" to release both managed and unmanaged resources; "false" to release only unmanaged resources.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool A_0)
        {
            // Same cleanup on both paths.
            if (A_0)
            {
                // dispose managed and unmanaged resources
                __OCCleanUp__();
            }
            else
            {
                // dispose unmanaged resources
                __OCCleanUp__();
            }
        }


        /// <summary>
        /// Releases this instance.
        /// </summary>
        public void Dispose()
        {
            // Cleanup first; finalization is suppressed only if it returns normally.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }

    /// <include file="sdk-doc/StepVisual_PresentedItemRepresentation.xml" path="doc/class[@name='OCStepVisual_PresentedItemRepresentation']/*" />
    public class OCStepVisual_PresentedItemRepresentation : OCMMgt_TShared
    {
        #region Extern C
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_PresentedItemRepresentation"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCStepVisual_PresentedItemRepresentation(void* handle)
        : base((OCDummy)null)
        {
            try
            {
                // Same 8-byte block and copy as the other handle wrappers; keep both sizes equal.
                var native = (Handle_StepVisual_PresentedItemRepresentation*)NativeMethods.OperatorNew(8ul);
                try
                {
                    // A null allocation leaves NativeHandle null. The handle must point to 8
                    // readable bytes.
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.BeginScope((Handle_Standard_Transient*)native);
                    }
                }
                catch
                {
                    // Frees the block if the copy or BeginScope fails.
                    NativeMethods.OperatorDelete(native);
                    throw;
                }

                // Assigned only after success, so it never holds a freed block.
                NativeHandle = native;
                _isOwner = true;
            }
            catch
            {
                // Releases the base part before the exception leaves the constructor.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_PresentedItemRepresentation"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCStepVisual_PresentedItemRepresentation(void* handle, bool isOwner)
        : base((OCDummy)null)
        {
            try
            {
                var native = (Handle_StepVisual_PresentedItemRepresentation*)NativeMethods.OperatorNew(8ul);
                try
                {
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.BeginScope((Handle_Standard_Transient*)native);
                    }
                }
                catch
                {
                    NativeMethods.OperatorDelete(native);
                    throw;
                }

                NativeHandle = native;
                // The flag does not change what is allocated or passed to BeginScope.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_PresentedItemRepresentation"/> class.
        /// Used by proxy implementations.
        /// </summary>
        /// <param name="dummy">OCDummy object.</param>
        public unsafe OCStepVisual_PresentedItemRepresentation(OCDummy dummy)
        : base(dummy)
        {
            try
            {
                // Dummy-built instances hold no native block.
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        #endregion

        #region Static methods
        #endregion

        #region Methods
        /// <summary>
        /// Gets the handle.
        /// </summary>
        /// <returns>Reference to underlying native object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PresentedItemRepresentation* GetHandle()
        {
            // Unchecked cast; null for dummy-built instances or a failed allocation.
            var returnValue = (Handle_StepVisual_PresentedItemRepresentation*) NativeHandle;

            return returnValue;
        }
        #endregion
    }

    /// <include file="sdk-doc/RWStepVisual_RWPresentedItemRepresentation.xml" path="doc/class[@name='OCRWStepVisual_RWPresentedItemRepresentation']/*" />
    public partial class OCRWStepVisual_RWPresentedItemRepresentation : IDisposable
    {
        #region Fields
        /// <summary>
        /// Reference to underlying native object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// TRUE if the memory is owned by this instance;
        /// otherwise, it is owned by some other instance, or wraps 
        /// a global static value.
        /// </summary>
        protected bool _isOwner;
        #endregion

        #region Extern C
        #endregion

        #region Constructors
		/// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWPresentedItemRepresentation"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCRWStepVisual_RWPresentedItemRepresentation(void* handle)
        {
                // Stores the caller's pointer unchanged, with no copy.
                NativeHandle = handle;
                _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWPresentedItemRepresentation"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCRWStepVisual_RWPresentedItemRepresentation(void* handle, bool isOwner)
        {
                NativeHandle = handle;
                _isOwner = isOwner;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWPresentedItemRepresentation"/> class.
        /// Used by proxy implementations.
        /// </summary>
        /// <param name="dummy">OCDummy object.</param>
        public unsafe OCRWStepVisual_RWPresentedItemRepresentation(OCDummy dummy)
        {
                // _isOwner stays false and GetHandle returns null.
                NativeHandle = null;
        }
        #endregion

        #region Static methods
        #endregion

        #region Properties
        #endregion

        #region Methods
        /// <summary>
        /// Gets the handle.
        /// </summary>
        /// <returns>Reference to underlying native object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepVisual_RWPresentedItemRepresentation* GetHandle()
        {
            var returnValue = (RWStepVisual_RWPresentedItemRepresentation*) NativeHandle;

            return returnValue;
        }

        /// <summary>
        /// Releases the native object when this instance is disposed.
        /// </summary>
        private void ReleaseOnDispose()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Releases the native object when this instance is finalized.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Unnamed: destructs this instance.
        /// </summary>
        ~OCRWStepVisual_RWPresentedItemRepresentation()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Unnamed: releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="A_0">"true" to release both managed and unmanaged resources; "false" to release only unmanaged resources.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool A_0)
        {
            // Same cleanup on both paths.
            if (A_0)
            {
                // dispose managed and unmanaged resources
                __OCCleanUp__();
            }
            else
            {
                // dispose unmanaged resources
                __OCCleanUp__();
            }
        }


        /// <summary>
        /// Releases this instance.
        /// </summary>
        public void Dispose()
        {
            // Cleanup first; finalization is suppressed only if it returns normally.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }

    /// <include file="sdk-doc/RWStepVisual_RWStyledItem.xml" path="doc/class[@name='OCRWStepVisual_RWStyledItem']/*" />
    public partial class OCRWStepVisual_RWStyledItem : IDisposable
    {
        #region Fields
        /// <summary>
        /// Reference to underlying native object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// TRUE if the memory is owned by this instance;
        /// otherwise, it is owned by some other instance, or wraps 
        /// a global static value.
        /// </summary>
        protected bool _isOwner;
        #endregion

        #region Extern C
        #endregion

        #region Constructors
		/// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWStyledItem"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCRWStepVisual_RWStyledItem(void* handle)
        {
                // Stores the caller's pointer unchanged; it must stay valid while this instance
                // lives.
                NativeHandle = handle;
                _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWStyledItem"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCRWStepVisual_RWStyledItem(void* handle, bool isOwner)
        {
                NativeHandle = handle;
                _isOwner = isOwner;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWStyledItem"/> class.
        /// Used by proxy implementations.
        /// </summary>
        /// <param name="dummy">OCDummy object.</param>
        public unsafe OCRWStepVisual_RWStyledItem(OCDummy dummy)
        {
                // _isOwner stays false and GetHandle returns null.
                NativeHandle = null;
        }
        #endregion

        #region Static methods
        #endregion

        #region Properties
        #endregion

        #region Methods
        /// <summary>
        /// Gets the handle.
        /// </summary>
        /// <returns>Reference to underlying native object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepVisual_RWStyledItem* GetHandle()
        {
            // Returns the constructor's pointer, or null for dummy-built instances.
            var returnValue = (RWStepVisual_RWStyledItem*) NativeHandle;

            return returnValue;
        }

        /// <summary>
        /// Releases the native object when this instance is disposed.
        /// </summary>
        private void ReleaseOnDispose()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Releases the native object when this instance is finalized.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Unnamed: destructs this instance.
        /// </summary>
        ~OCRWStepVisual_RWStyledItem()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Unnamed: releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="A_0">"true" to release both managed and unmanaged resources; "false" to release only unmanaged resources.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool A_0)
        {
            // Same cleanup on both paths.
            if (A_0)
            {
                // dispose managed and unmanaged resources
                __OCCleanUp__();
            }
            else
            {
                // dispose unmanaged resources
                __OCCleanUp__();
            }
        }


        /// <summary>
        /// Releases this instance.
        /// </summary>
        public void Dispose()
        {
            // Cleanup first; finalization is suppressed only if it returns normally.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }

    /// <include file="sdk-doc/StepVisual_SurfaceSideStyle.xml" path="doc/class[@name='OCStepVisual_SurfaceSideStyle']/*" />
    public class OCStepVisual_SurfaceSideStyle : OCMMgt_TShared
    {
        #region Extern C
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_SurfaceSideStyle"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCStepVisual_SurfaceSideStyle(void* handle)
        : base((OCDummy)null)
        {
            try
            {
                // Same 8-byte block and copy as the other handle wrappers; keep both sizes equal.
                var native = (Handle_StepVisual_SurfaceSideStyle*)NativeMethods.OperatorNew(8ul);
                try
                {
                    // A null allocation leaves NativeHandle null. The handle must point to 8
                    // readable bytes.
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.BeginScope((Handle_Standard_Transient*)native);
                    }
                }
                catch
                {
                    // Frees the block if the copy or BeginScope fails.
                    NativeMethods.OperatorDelete(native);
                    throw;
                }

                // Assigned only after success.
                NativeHandle = native;
                _isOwner = true;
            }
            catch
            {
                // Releases the base part before rethrowing.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_SurfaceSideStyle"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCStepVisual_SurfaceSideStyle(void* handle, bool isOwner)
        : base((OCDummy)null)
        {
            try
            {
                var native = (Handle_StepVisual_SurfaceSideStyle*)NativeMethods.OperatorNew(8ul);
                try
                {
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.BeginScope((Handle_Standard_Transient*)native);
                    }
                }
                catch
                {
                    NativeMethods.OperatorDelete(native);
                    throw;
                }

                NativeHandle = native;
                // The flag does not change what is allocated or passed to BeginScope.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_SurfaceSideStyle"/> class.
        /// Used by proxy implementations.
        /// </summary>
        /// <param name="dummy">OCDummy object.</param>
        public unsafe OCStepVisual_SurfaceSideStyle(OCDummy dummy)
        : base(dummy)
        {
            try
            {
                // Dummy-built instances hold no native block.
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        #endregion

        #region Static methods
        #endregion

        #region Methods
        /// <summary>
        /// Gets the handle.
        /// </summary>
        /// <returns>Reference to underlying native object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_SurfaceSideStyle* GetHandle()
        {
            // Unchecked cast; null for dummy-built instances or a failed allocation.
            var returnValue = (Handle_StepVisual_SurfaceSideStyle*) NativeHandle;

            return returnValue;
        }
        #endregion
    }

    /// <include file="sdk-doc/RWStepVisual_RWSurfaceSideStyle.xml" path="doc/class[@name='OCRWStepVisual_RWSurfaceSideStyle']/*" />
    public partial class OCRWStepVisual_RWSurfaceSideStyle : IDisposable
    {
        #region Fields
        /// <summary>
        /// Reference to underlying native object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// TRUE if the memory is owned by this instance;
        /// otherwise, it is owned by some other instance, or wraps 
        /// a global static value.
        /// </summary>
        protected bool _isOwner;
        #endregion

        #region Extern C
        #endregion

        #region Constructors
		/// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWSurfaceSideStyle"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCRWStepVisual_RWSurfaceSideStyle(void* handle)
        {
                // Stores the caller's pointer unchanged, with no copy.
                NativeHandle = handle;
                _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWSurfaceSideStyle"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCRWStepVisual_RWSurfaceSideStyle(void* handle, bool isOwner)
        {
                NativeHandle = handle;
                _isOwner = isOwner;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWSurfaceSideStyle"/> class.
        /// Used by proxy implementations.
        /// </summary>
        /// <param name="dummy">OCDummy object.</param>
        public unsafe OCRWStepVisual_RWSurfaceSideStyle(OCDummy dummy)
        {
                // _isOwner stays false and GetHandle returns null.
                NativeHandle = null;
        }
        #endregion

        #region Static methods
        #endregion

        #region Properties
        #endregion

        #region Methods
        /// <summary>
        /// Gets the handle.
        /// </summary>
        /// <returns>Reference to underlying native object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepVisual_RWSurfaceSideStyle* GetHandle()
        {
            var returnValue = (RWStepVisual_RWSurfaceSideStyle*) NativeHandle;

            return returnValue;
        }

        /// <summary>
        /// Releases the native object when this instance is disposed.
        /// </summary>
        private void ReleaseOnDispose()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Releases the native object when this instance is finalized.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Unnamed: destructs this instance.
        /// </summary>
        ~OCRWStepVisual_RWSurfaceSideStyle()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Unnamed: releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="A_0">"true" to release both managed and unmanaged resources; "false" to release only unmanaged resources.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool A_0)
        {
            // Same cleanup on both paths.
            if (A_0)
            {
                // dispose managed and unmanaged resources
                __OCCleanUp__();
            }
            else
            {
                // dispose unmanaged resources
                __OCCleanUp__();
            }
        }


        /// <summary>
        /// Releases this instance.
        /// </summary>
        public void Dispose()
        {
            // Cleanup first; finalization is suppressed only if it returns normally.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }

    /// <include file="sdk-doc/StepVisual_SurfaceStyleBoundary.xml" path="doc/class[@name='OCStepVisual_SurfaceStyleBoundary']/*" />
    public class OCStepVisual_SurfaceStyleBoundary : OCMMgt_TShared
    {
        #region Extern C
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_SurfaceStyleBoundary"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCStepVisual_SurfaceStyleBoundary(void* handle)
        : base((OCDummy)null)
        {
            try
            {
                // Same 8-byte block and copy as the other handle wrappers; keep both sizes equal.
                var native = (Handle_StepVisual_SurfaceStyleBoundary*)NativeMethods.OperatorNew(8ul);
                try
                {
                    // A null allocation leaves NativeHandle null. The handle must point to 8
                    // readable bytes.
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.BeginScope((Handle_Standard_Transient*)native);
                    }
                }
                catch
                {
                    // Frees the block if the copy or BeginScope fails.
                    NativeMethods.OperatorDelete(native);
                    throw;
                }

                // Assigned only after success.
                NativeHandle = native;
                _isOwner = true;
            }
            catch
            {
                // Releases the base part before rethrowing.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_SurfaceStyleBoundary"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCStepVisual_SurfaceStyleBoundary(void* handle, bool isOwner)
        : base((OCDummy)null)
        {
            try
            {
                var native = (Handle_StepVisual_SurfaceStyleBoundary*)NativeMethods.OperatorNew(8ul);
                try
                {
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.BeginScope((Handle_Standard_Transient*)native);
                    }
                }
                catch
                {
                    NativeMethods.OperatorDelete(native);
                    throw;
                }

                NativeHandle = native;
                // The flag does not change what is allocated or passed to BeginScope.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_SurfaceStyleBoundary"/> class.
        /// Used by proxy implementations.
        /// </summary>
        /// <param name="dummy">OCDummy object.</param>
        public unsafe OCStepVisual_SurfaceStyleBoundary(OCDummy dummy)
        : base(dummy)
        {
            try
            {
                // Dummy-built instances hold no native block.
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        #endregion

        #region Static methods
        #endregion

        #region Methods
        /// <summary>
        /// Gets the handle.
        /// </summary>
        /// <returns>Reference to underlying native object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_SurfaceStyleBoundary* GetHandle()
        {
            // Unchecked cast; null for dummy-built instances or a failed allocation.
            var returnValue = (Handle_StepVisual_SurfaceStyleBoundary*) NativeHandle;

            return returnValue;
        }
        #endregion
    }

    /// <include file="sdk-doc/RWStepVisual_RWSurfaceStyleBoundary.xml" path="doc/class[@name='OCRWStepVisual_RWSurfaceStyleBoundary']/*" />
    public partial class OCRWStepVisual_RWSurfaceStyleBoundary : IDisposable
    {
        #region Fields
        /// <summary>
        /// Reference to underlying native object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// TRUE if the memory is owned by this instance;
        /// otherwise, it is owned by some other instance, or wraps 
        /// a global static value.
        /// </summary>
        protected bool _isOwner;
        #endregion

        #region Extern C
        #endregion

        #region Constructors
		/// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWSurfaceStyleBoundary"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCRWStepVisual_RWSurfaceStyleBoundary(void* handle)
        {
                // Stores the caller's pointer unchanged, with no copy.
                NativeHandle = handle;
                _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWSurfaceStyleBoundary"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCRWStepVisual_RWSurfaceStyleBoundary(void* handle, bool isOwner)
        {
                NativeHandle = handle;
                _isOwner = isOwner;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWSurfaceStyleBoundary"/> class.
        /// Used by proxy implementations.
        /// </summary>
        /// <param name="dummy">OCDummy object.</param>
        public unsafe OCRWStepVisual_RWSurfaceStyleBoundary(OCDummy dummy)
        {
                // _isOwner stays false and GetHandle returns null.
                NativeHandle = null;
        }
        #endregion

        #region Static methods
        #endregion

        #region Properties
        #endregion

        #region Methods
        /// <summary>
        /// Gets the handle.
        /// </summary>
        /// <returns>Reference to underlying native object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepVisual_RWSurfaceStyleBoundary* GetHandle()
        {
            var returnValue = (RWStepVisual_RWSurfaceStyleBoundary*) NativeHandle;

            return returnValue;
        }

        /// <summary>
        /// Releases the native object when this instance is disposed.
        /// </summary>
        private void ReleaseOnDispose()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Releases the native object when this instance is finalized.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Unnamed: destructs this instance.
        /// </summary>
        ~OCRWStepVisual_RWSurfaceStyleBoundary()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Unnamed: releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="A_0">"true" to release both managed and unmanaged resources; "false" to release only unmanaged resources.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool A_0)
        {
            // Same cleanup on both paths.
            if (A_0)
            {
                // dispose managed and unmanaged resources
                __OCCleanUp__();
            }
            else
            {
                // dispose unmanaged resources
                __OCCleanUp__();
            }
        }


        /// <summary>
        /// Releases this instance.
        /// </summary>
        public void Dispose()
        {
            // Cleanup first; finalization is suppressed only if it returns normally.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }

    /// <include file="sdk-doc/StepVisual_SurfaceStyleControlGrid.xml" path="doc/class[@name='OCStepVisual_SurfaceStyleControlGrid']/*" />
    public class OCStepVisual_SurfaceStyleControlGrid : OCMMgt_TShared
    {
        #region Extern C
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_SurfaceStyleControlGrid"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCStepVisual_SurfaceStyleControlGrid(void* handle)
        : base((OCDummy)null)
        {
            try
            {
                // Same 8-byte block and copy as the other handle wrappers; keep both sizes equal.
                var native = (Handle_StepVisual_SurfaceStyleControlGrid*)NativeMethods.OperatorNew(8ul);
                try
                {
                    // A null allocation leaves NativeHandle null. The handle must point to 8
                    // readable bytes.
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.BeginScope((Handle_Standard_Transient*)native);
                    }
                }
                catch
                {
                    // Frees the block if the copy or BeginScope fails.
                    NativeMethods.OperatorDelete(native);
                    throw;
                }

                // Assigned only after success.
                NativeHandle = native;
                _isOwner = true;
            }
            catch
            {
                // Releases the base part before rethrowing.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_SurfaceStyleControlGrid"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCStepVisual_SurfaceStyleControlGrid(void* handle, bool isOwner)
        : base((OCDummy)null)
        {
            try
            {
                var native = (Handle_StepVisual_SurfaceStyleControlGrid*)NativeMethods.OperatorNew(8ul);
                try
                {
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.BeginScope((Handle_Standard_Transient*)native);
                    }
                }
                catch
                {
                    NativeMethods.OperatorDelete(native);
                    throw;
                }

                NativeHandle = native;
                // The flag does not change what is allocated or passed to BeginScope.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_SurfaceStyleControlGrid"/> class.
        /// Used by proxy implementations.
        /// </summary>
        /// <param name="dummy">OCDummy object.</param>
        public unsafe OCStepVisual_SurfaceStyleControlGrid(OCDummy dummy)
        : base(dummy)
        {
            try
            {
                // Dummy-built instances hold no native block.
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        #endregion

        #region Static methods
        #endregion

        #region Methods
        /// <summary>
        /// Gets the handle.
        /// </summary>
        /// <returns>Reference to underlying native object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_SurfaceStyleControlGrid* GetHandle()
        {
            // Unchecked cast; null for dummy-built instances or a failed allocation.
            var returnValue = (Handle_StepVisual_SurfaceStyleControlGrid*) NativeHandle;

            return returnValue;
        }
        #endregion
    }

    /// <include file="sdk-doc/RWStepVisual_RWSurfaceStyleControlGrid.xml" path="doc/class[@name='OCRWStepVisual_RWSurfaceStyleControlGrid']/*" />
    public partial class OCRWStepVisual_RWSurfaceStyleControlGrid : IDisposable
    {
        #region Fields
        /// <summary>
        /// Reference to underlying native object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// TRUE if the memory is owned by this instance;
        /// otherwise, it is owned by some other instance, or wraps 
        /// a global static value.
        /// </summary>
        protected bool _isOwner;
        #endregion

        #region Extern C
        #endregion

        #region Constructors
		/// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWSurfaceStyleControlGrid"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCRWStepVisual_RWSurfaceStyleControlGrid(void* handle)
        {
                // Stores the caller's pointer unchanged, with no copy.
                NativeHandle = handle;
                _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWSurfaceStyleControlGrid"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCRWStepVisual_RWSurfaceStyleControlGrid(void* handle, bool isOwner)
        {
                NativeHandle = handle;
                _isOwner = isOwner;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCRWStepVisual_RWSurfaceStyleControlGrid"/> class.
        /// Used by proxy implementations.
        /// </summary>
        /// <param name="dummy">OCDummy object.</param>
        public unsafe OCRWStepVisual_RWSurfaceStyleControlGrid(OCDummy dummy)
        {
                // _isOwner stays false and GetHandle returns null.
                NativeHandle = null;
        }
        #endregion

        #region Static methods
        #endregion

        #region Properties
        #endregion

        #region Methods
        /// <summary>
        /// Gets the handle.
        /// </summary>
        /// <returns>Reference to underlying native object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepVisual_RWSurfaceStyleControlGrid* GetHandle()
        {
            var returnValue = (RWStepVisual_RWSurfaceStyleControlGrid*) NativeHandle;

            return returnValue;
        }

        /// <summary>
        /// Releases the native object when this instance is disposed.
        /// </summary>
        private void ReleaseOnDispose()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Releases the native object when this instance is finalized.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Unnamed: destructs this instance.
        /// </summary>
        ~OCRWStepVisual_RWSurfaceStyleControlGrid()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Unnamed: releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="A_0">"true" to release both managed and unmanaged resources; "false" to release only unmanaged resources.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool A_0)
        {
            // Same cleanup on both paths.
            if (A_0)
            {
                // dispose managed and unmanaged resources
                __OCCleanUp__();
            }
            else
            {
                // dispose unmanaged resources
                __OCCleanUp__();
            }
        }


        /// <summary>
        /// Releases this instance.
        /// </summary>
        public void Dispose()
        {
            // Cleanup first; finalization is suppressed only if it returns normally.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
