namespace VelreNex
{
    /// <summary>
    /// Wrapper for a Handle_IFSelect_SignCategory. NativeHandle points to a handle block that the
    /// constructors below build. It is not the caller's own handle, so the caller keeps its copy.
    /// </summary>
    public class OCIFSelect_SignCategory : OCIFSelect_Signature
    {
        /// <summary>
        /// Ownership is always taken on this path: _isOwner is set to true without condition.
        /// handle must point to a readable handle, because its first pointer-sized word is read
        /// with no null check.
        /// </summary>
        public unsafe OCIFSelect_SignCategory(void* handle)
            : base((OCDummy)null)
        {
            // Stays false until every field is set. If anything throws before then, the finally
            // block passes the half-built object to base.Dispose(true), and the exception still
            // propagates.
            bool initializedSucessfully = false;
            try
            {
                // The block is sized for exactly one Handle_IFSelect_SignCategory. The result of
                // Module1.cwns can be null, and the branch below tests for that.
                Handle_IFSelect_SignCategory* tmpValue = (Handle_IFSelect_SignCategory*)Module1.cwns((ulong)sizeof(Handle_IFSelect_SignCategory));
                // Set only after the copy and the Module1.cwnp call finish, so the inner finally
                // can tell a normal exit from an exception.
                bool successful_1 = false;
                Handle_IFSelect_SignCategory* RESULT;
                try
                {
                    // Only the first pointer-sized word of the source handle is copied into the
                    // new block. In a 64-bit process that is 8 bytes.
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        // Module1.cwnp runs on the copy before the copy is published through
                        // RESULT. No block reaches NativeHandle without passing this step.
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        // A null block gives a null RESULT instead of an exception. NativeHandle
                        // can therefore be null after construction, and GetHandle then returns
                        // null.
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    // successful_1 is false here only when the copy or Module1.cwnp threw.
                    // tmpValue is then passed to Module1.avnj through ___CxxCallUnwindDelDtor, and
                    // the exception keeps propagating.
                    if (!successful_1)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                // Assigned only after the inner block completes, so NativeHandle never receives a
                // block whose setup threw.
                NativeHandle = (void*)RESULT;
                _isOwner = true;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Performs the same copy as the one-argument constructor. The only difference is that
        /// isOwner is stored unchanged instead of true. The bool is marshalled as a single byte
        /// (U1).
        /// </summary>
        public unsafe OCIFSelect_SignCategory(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IFSelect_SignCategory* tmpValue = (Handle_IFSelect_SignCategory*)Module1.cwns((ulong)sizeof(Handle_IFSelect_SignCategory));
                bool successful_1 = false;
                Handle_IFSelect_SignCategory* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                NativeHandle = (void*)RESULT;
                _isOwner = isOwner;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Builds a wrapper whose NativeHandle is null and that holds no native object. The derived
        /// constructors in this file reach their base through this form and then assign
        /// NativeHandle themselves.
        /// </summary>
        public unsafe OCIFSelect_SignCategory(OCDummy dummy)
            : base(dummy)
        {
            bool initializedSucessfully = false;
            try
            {
                NativeHandle = (void*)0;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hidden from editor completion. It returns NativeHandle cast to the handle type and
        /// copies nothing. The result is null for a dummy-built wrapper or when the block came back
        /// null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_IFSelect_SignCategory* GetHandle()
        {
            Handle_IFSelect_SignCategory* RESULT = (Handle_IFSelect_SignCategory*)NativeHandle;
            return RESULT;
        }
    }

    /// <summary>
    /// Wrapper for a Handle_IFSelect_SignMultiple. Construction follows the same steps as
    /// OCIFSelect_SignCategory: a new one-handle block, a copy of the first word of handle, then
    /// Module1.cwnp.
    /// </summary>
    public class OCIFSelect_SignMultiple : OCIFSelect_Signature
    {
        /// <summary>
        /// Always sets _isOwner to true. handle must not be null, because it is dereferenced.
        /// </summary>
        public unsafe OCIFSelect_SignMultiple(void* handle)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IFSelect_SignMultiple* tmpValue = (Handle_IFSelect_SignMultiple*)Module1.cwns((ulong)sizeof(Handle_IFSelect_SignMultiple));
                bool successful_1 = false;
                Handle_IFSelect_SignMultiple* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        RESULT = null;
                    }
                    // Reached only when nothing above threw. Otherwise the finally block hands
                    // tmpValue to Module1.avnj.
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                NativeHandle = (void*)RESULT;
                _isOwner = true;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Same copy as the one-argument form, with isOwner stored exactly as passed.
        /// </summary>
        public unsafe OCIFSelect_SignMultiple(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IFSelect_SignMultiple* tmpValue = (Handle_IFSelect_SignMultiple*)Module1.cwns((ulong)sizeof(Handle_IFSelect_SignMultiple));
                bool successful_1 = false;
                Handle_IFSelect_SignMultiple* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                NativeHandle = (void*)RESULT;
                _isOwner = isOwner;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// No native object. NativeHandle is null and _isOwner is not assigned.
        /// </summary>
        public unsafe OCIFSelect_SignMultiple(OCDummy dummy)
            : base(dummy)
        {
            bool initializedSucessfully = false;
            try
            {
                NativeHandle = (void*)0;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Returns the stored block without copying it. It is null for a dummy-built wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_IFSelect_SignMultiple* GetHandle()
        {
            Handle_IFSelect_SignMultiple* RESULT = (Handle_IFSelect_SignMultiple*)NativeHandle;
            return RESULT;
        }
    }

    /// <summary>
    /// Wrapper for a Handle_IFSelect_SignValidity, built like OCIFSelect_SignCategory. NativeHandle
    /// refers to a block owned by this wrapper, not to the caller's handle.
    /// </summary>
    public class OCIFSelect_SignValidity : OCIFSelect_Signature
    {
        /// <summary>
        /// Takes ownership unconditionally. The caller's handle is only read, never stored.
        /// </summary>
        public unsafe OCIFSelect_SignValidity(void* handle)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IFSelect_SignValidity* tmpValue = (Handle_IFSelect_SignValidity*)Module1.cwns((ulong)sizeof(Handle_IFSelect_SignValidity));
                bool successful_1 = false;
                Handle_IFSelect_SignValidity* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        // A null block leaves NativeHandle null, with _isOwner still set below.
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                NativeHandle = (void*)RESULT;
                _isOwner = true;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Identical copy. Only the ownership flag comes from the caller.
        /// </summary>
        public unsafe OCIFSelect_SignValidity(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IFSelect_SignValidity* tmpValue = (Handle_IFSelect_SignValidity*)Module1.cwns((ulong)sizeof(Handle_IFSelect_SignValidity));
                bool successful_1 = false;
                Handle_IFSelect_SignValidity* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                NativeHandle = (void*)RESULT;
                _isOwner = isOwner;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// No native object. NativeHandle stays null.
        /// </summary>
        public unsafe OCIFSelect_SignValidity(OCDummy dummy)
            : base(dummy)
        {
            bool initializedSucessfully = false;
            try
            {
                NativeHandle = (void*)0;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// No copy is made. The result is null after dummy construction.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_IFSelect_SignValidity* GetHandle()
        {
            Handle_IFSelect_SignValidity* RESULT = (Handle_IFSelect_SignValidity*)NativeHandle;
            return RESULT;
        }
    }

    /// <summary>
    /// Wrapper for a Handle_IFSelect_TransformStandard, derived from OCIFSelect_Transformer. The
    /// handle is copied into a new block exactly as in the signature wrappers above.
    /// </summary>
    public class OCIFSelect_TransformStandard : OCIFSelect_Transformer
    {
        /// <summary>
        /// Always sets _isOwner to true. handle is dereferenced, so it must be non-null.
        /// </summary>
        public unsafe OCIFSelect_TransformStandard(void* handle)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IFSelect_TransformStandard* tmpValue = (Handle_IFSelect_TransformStandard*)Module1.cwns((ulong)sizeof(Handle_IFSelect_TransformStandard));
                bool successful_1 = false;
                Handle_IFSelect_TransformStandard* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        // Runs only when the copy or Module1.cwnp threw.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                NativeHandle = (void*)RESULT;
                _isOwner = true;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Same steps. isOwner is recorded as given.
        /// </summary>
        public unsafe OCIFSelect_TransformStandard(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IFSelect_TransformStandard* tmpValue = (Handle_IFSelect_TransformStandard*)Module1.cwns((ulong)sizeof(Handle_IFSelect_TransformStandard));
                bool successful_1 = false;
                Handle_IFSelect_TransformStandard* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                NativeHandle = (void*)RESULT;
                _isOwner = isOwner;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// No native object. NativeHandle is null.
        /// </summary>
        public unsafe OCIFSelect_TransformStandard(OCDummy dummy)
            : base(dummy)
        {
            bool initializedSucessfully = false;
            try
            {
                NativeHandle = (void*)0;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Returns the block pointer as stored, or null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_IFSelect_TransformStandard* GetHandle()
        {
            Handle_IFSelect_TransformStandard* RESULT = (Handle_IFSelect_TransformStandard*)NativeHandle;
            return RESULT;
        }
    }

    /// <summary>
    /// Unlike the handle-based wrappers, this one stores the caller's pointer itself. No block is
    /// allocated and nothing is copied.
    /// </summary>
    public class OCIFSelect_TSeqOfDispatch : OCTCollection_BaseSequence
    {
        /// <summary>
        /// Always sets _isOwner to true.
        /// </summary>
        public unsafe OCIFSelect_TSeqOfDispatch(void* handle)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                // handle is stored without being read, so a null handle is accepted here.
                // NativeHandle then stays null.
                NativeHandle = handle;
                _isOwner = true;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Stores the pointer as is, with isOwner recorded unchanged.
        /// </summary>
        public unsafe OCIFSelect_TSeqOfDispatch(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// No native sequence. NativeHandle is null.
        /// </summary>
        public unsafe OCIFSelect_TSeqOfDispatch(OCDummy dummy)
            : base(dummy)
        {
            bool initializedSucessfully = false;
            try
            {
                NativeHandle = (void*)0;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Returns exactly the pointer passed to the constructor, cast to IFSelect_TSeqOfDispatch*.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe IFSelect_TSeqOfDispatch* GetHandle()
        {
            IFSelect_TSeqOfDispatch* RESULT = (IFSelect_TSeqOfDispatch*)NativeHandle;
            return RESULT;
        }
    }

    /// <summary>
    /// Wrapper for a Handle_IGESData_Protocol, derived from OCInterface_Protocol. The handle is
    /// copied into a block of its own, as in the signature wrappers.
    /// </summary>
    public class OCIGESData_Protocol : OCInterface_Protocol
    {
        /// <summary>
        /// Always sets _isOwner to true. handle must point to a readable handle.
        /// </summary>
        public unsafe OCIGESData_Protocol(void* handle)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IGESData_Protocol* tmpValue = (Handle_IGESData_Protocol*)Module1.cwns((ulong)sizeof(Handle_IGESData_Protocol));
                bool successful_1 = false;
                Handle_IGESData_Protocol* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        // Reached only when setup of tmpValue threw.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                NativeHandle = (void*)RESULT;
                _isOwner = true;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Same copy, with ownership taken from isOwner.
        /// </summary>
        public unsafe OCIGESData_Protocol(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IGESData_Protocol* tmpValue = (Handle_IGESData_Protocol*)Module1.cwns((ulong)sizeof(Handle_IGESData_Protocol));
                bool successful_1 = false;
                Handle_IGESData_Protocol* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                NativeHandle = (void*)RESULT;
                _isOwner = isOwner;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Used by OCIGESAppli_Protocol as its base constructor. It leaves NativeHandle null so the
        /// derived constructor can store its own block.
        /// </summary>
        public unsafe OCIGESData_Protocol(OCDummy dummy)
            : base(dummy)
        {
            bool initializedSucessfully = false;
            try
            {
                // With this null store, a derived wrapper whose setup fails before its own
                // assignment is left holding null.
                NativeHandle = (void*)0;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Returns the block typed as Handle_IGESData_Protocol*, or null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_IGESData_Protocol* GetHandle()
        {
            Handle_IGESData_Protocol* RESULT = (Handle_IGESData_Protocol*)NativeHandle;
            return RESULT;
        }
    }

    /// <summary>
    /// Wrapper for a Handle_IGESAppli_Protocol. It chains to OCIGESData_Protocol(OCDummy), which
    /// sets NativeHandle to null, and then replaces NativeHandle with its own block.
    /// </summary>
    public class OCIGESAppli_Protocol : OCIGESData_Protocol
    {
        /// <summary>
        /// Always sets _isOwner to true. handle is dereferenced without a check.
        /// </summary>
        public unsafe OCIGESAppli_Protocol(void* handle)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IGESAppli_Protocol* tmpValue = (Handle_IGESAppli_Protocol*)Module1.cwns((ulong)sizeof(Handle_IGESAppli_Protocol));
                bool successful_1 = false;
                Handle_IGESAppli_Protocol* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                // This overwrites the null that the base dummy constructor stored.
                NativeHandle = (void*)RESULT;
                _isOwner = true;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Same copy, with isOwner stored unchanged.
        /// </summary>
        public unsafe OCIGESAppli_Protocol(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IGESAppli_Protocol* tmpValue = (Handle_IGESAppli_Protocol*)Module1.cwns((ulong)sizeof(Handle_IGESAppli_Protocol));
                bool successful_1 = false;
                Handle_IGESAppli_Protocol* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                NativeHandle = (void*)RESULT;
                _isOwner = isOwner;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// OCIGESData_Protocol(OCDummy) has already set NativeHandle to null, and this sets it
        /// again.
        /// </summary>
        public unsafe OCIGESAppli_Protocol(OCDummy dummy)
            : base(dummy)
        {
            bool initializedSucessfully = false;
            try
            {
                NativeHandle = (void*)0;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// This hides OCIGESData_Protocol.GetHandle rather than overriding it. Through a base-typed
        /// reference, the same NativeHandle comes back typed as Handle_IGESData_Protocol*.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_IGESAppli_Protocol* GetHandle()
        {
            Handle_IGESAppli_Protocol* RESULT = (Handle_IGESAppli_Protocol*)NativeHandle;
            return RESULT;
        }
    }

    public partial class OCIGESAppli : System.IDisposable
    {
        /// <summary>
        /// Holds the pointer exactly as passed. The constructors of this class never copy or
        /// allocate.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
        /// <summary>
        /// Not assigned by the dummy constructor, so it keeps the default false there.
        /// </summary>
        protected bool _isOwner;
        
        /// <summary>
        /// Always sets _isOwner to true. handle is stored, not read, so null is accepted.
        /// </summary>
        public unsafe OCIGESAppli(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Stores the pointer and the ownership flag unchanged.
        /// </summary>
        public unsafe OCIGESAppli(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// No native object. NativeHandle is null and _isOwner is false.
        /// </summary>
        public unsafe OCIGESAppli(OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }

        /// <summary>
        /// Returns the stored pointer cast to IGESAppli*, with no copy.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe IGESAppli* GetHandle()
        {
            IGESAppli* RESULT = (IGESAppli*)NativeHandle;
            return RESULT;
        }
        
        private unsafe void DestroyInstance()
        {
            __OCCleanUp__();
        }

        private unsafe void FinalizeInstance()
        {
            __OCCleanUp__();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both branches call __OCCleanUp__, so Dispose(true) and Dispose(false) perform the
            // same cleanup.
            if (disposing)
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
            // Cleanup runs first. If Dispose(true) throws, the call below is never reached and
            // finalization stays requested.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Wrapper for a Handle_IGESAppli_FiniteElement, derived from OCIGESData_IGESEntity. It copies
    /// the caller's handle into a new block, as in OCIFSelect_SignCategory.
    /// </summary>
    public class OCIGESAppli_FiniteElement : OCIGESData_IGESEntity
    {
        /// <summary>
        /// Always sets _isOwner to true. handle must be non-null, because it is dereferenced.
        /// </summary>
        public unsafe OCIGESAppli_FiniteElement(void* handle)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IGESAppli_FiniteElement* tmpValue = (Handle_IGESAppli_FiniteElement*)Module1.cwns((ulong)sizeof(Handle_IGESAppli_FiniteElement));
                bool successful_1 = false;
                Handle_IGESAppli_FiniteElement* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        // Runs only when the copy or Module1.cwnp threw.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                NativeHandle = (void*)RESULT;
                _isOwner = true;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Same steps, with isOwner stored as given.
        /// </summary>
        public unsafe OCIGESAppli_FiniteElement(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IGESAppli_FiniteElement* tmpValue = (Handle_IGESAppli_FiniteElement*)Module1.cwns((ulong)sizeof(Handle_IGESAppli_FiniteElement));
                bool successful_1 = false;
                Handle_IGESAppli_FiniteElement* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                NativeHandle = (void*)RESULT;
                _isOwner = isOwner;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// No native object. NativeHandle is null.
        /// </summary>
        public unsafe OCIGESAppli_FiniteElement(OCDummy dummy)
            : base(dummy)
        {
            bool initializedSucessfully = false;
            try
            {
                NativeHandle = (void*)0;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Returns the stored block, or null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_IGESAppli_FiniteElement* GetHandle()
        {
            Handle_IGESAppli_FiniteElement* RESULT = (Handle_IGESAppli_FiniteElement*)NativeHandle;
            return RESULT;
        }
    }

    public partial class OCIGESAppli_Array1OfFiniteElement : System.IDisposable
    {
        /// <summary>
        /// The array pointer is stored as passed. Nothing is copied, and null is accepted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
        /// <summary>
        /// Stays false after dummy construction, because that constructor never sets it.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCIGESAppli_Array1OfFiniteElement._isOwner; the built copy is in OCIGESAppli_Array1OfFiniteElement.cs
        protected bool _isOwner;
#endif
        
        /// <summary>
        /// Always sets _isOwner to true.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCIGESAppli_Array1OfFiniteElement..ctor; the built copy is in OCIGESAppli_Array1OfFiniteElement.cs
        public unsafe OCIGESAppli_Array1OfFiniteElement(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        public unsafe OCIGESAppli_Array1OfFiniteElement(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// No native array. NativeHandle is null.
        /// </summary>
        public unsafe OCIGESAppli_Array1OfFiniteElement(OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }

        /// <summary>
        /// Returns exactly the pointer given to the constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe IGESAppli_Array1OfFiniteElement* GetHandle()
        {
            IGESAppli_Array1OfFiniteElement* RESULT = (IGESAppli_Array1OfFiniteElement*)NativeHandle;
            return RESULT;
        }
        
        private unsafe void DestroyInstance()
        {
            __OCCleanUp__();
        }

        private unsafe void FinalizeInstance()
        {
            __OCCleanUp__();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Either branch runs the same __OCCleanUp__ call.
            if (disposing)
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
            // If this throws, the SuppressFinalize call below is not reached.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Wrapper for a Handle_IGESAppli_Flow, derived from OCIGESData_IGESEntity. Its construction
    /// steps match OCIGESAppli_FiniteElement.
    /// </summary>
    public class OCIGESAppli_Flow : OCIGESData_IGESEntity
    {
        /// <summary>
        /// Always sets _isOwner to true. handle is read without a null check.
        /// </summary>
        public unsafe OCIGESAppli_Flow(void* handle)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IGESAppli_Flow* tmpValue = (Handle_IGESAppli_Flow*)Module1.cwns((ulong)sizeof(Handle_IGESAppli_Flow));
                bool successful_1 = false;
                Handle_IGESAppli_Flow* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        // A null block leaves NativeHandle null.
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                NativeHandle = (void*)RESULT;
                _isOwner = true;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Same copy, with ownership taken from isOwner.
        /// </summary>
        public unsafe OCIGESAppli_Flow(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IGESAppli_Flow* tmpValue = (Handle_IGESAppli_Flow*)Module1.cwns((ulong)sizeof(Handle_IGESAppli_Flow));
                bool successful_1 = false;
                Handle_IGESAppli_Flow* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                NativeHandle = (void*)RESULT;
                _isOwner = isOwner;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// No native object. NativeHandle is null.
        /// </summary>
        public unsafe OCIGESAppli_Flow(OCDummy dummy)
            : base(dummy)
        {
            bool initializedSucessfully = false;
            try
            {
                NativeHandle = (void*)0;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Returns the stored block without a copy.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_IGESAppli_Flow* GetHandle()
        {
            Handle_IGESAppli_Flow* RESULT = (Handle_IGESAppli_Flow*)NativeHandle;
            return RESULT;
        }
    }

    public partial class OCIGESAppli_Array1OfFlow : System.IDisposable
    {
        /// <summary>
        /// Holds the caller's pointer unchanged, with no copy or allocation.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
        /// <summary>
        /// False by default when the dummy constructor is used.
        /// </summary>
        protected bool _isOwner;
        
        /// <summary>
        /// Always sets _isOwner to true. A null handle is stored as is.
        /// </summary>
        public unsafe OCIGESAppli_Array1OfFlow(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCIGESAppli_Array1OfFlow(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// No native array. NativeHandle is null.
        /// </summary>
        public unsafe OCIGESAppli_Array1OfFlow(OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe IGESAppli_Array1OfFlow* GetHandle()
        {
            IGESAppli_Array1OfFlow* RESULT = (IGESAppli_Array1OfFlow*)NativeHandle;
            return RESULT;
        }
        
        private unsafe void DestroyInstance()
        {
            __OCCleanUp__();
        }

        private unsafe void FinalizeInstance()
        {
            __OCCleanUp__();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The same cleanup call runs whether disposing is true or false.
            if (disposing)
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
            // Cleanup runs before finalization is suppressed. An exception here skips the
            // suppression.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Wrapper for a Handle_IGESAppli_Node, derived from OCIGESData_IGESEntity. The handle is
    /// copied into a new block, as in the other entity wrappers.
    /// </summary>
    public class OCIGESAppli_Node : OCIGESData_IGESEntity
    {
        /// <summary>
        /// Always sets _isOwner to true. handle must point to a readable handle.
        /// </summary>
        public unsafe OCIGESAppli_Node(void* handle)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IGESAppli_Node* tmpValue = (Handle_IGESAppli_Node*)Module1.cwns((ulong)sizeof(Handle_IGESAppli_Node));
                bool successful_1 = false;
                Handle_IGESAppli_Node* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        // Reached only if setup of tmpValue threw.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                NativeHandle = (void*)RESULT;
                _isOwner = true;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Same copy, with isOwner recorded unchanged.
        /// </summary>
        public unsafe OCIGESAppli_Node(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool initializedSucessfully = false;
            try
            {
                Handle_IGESAppli_Node* tmpValue = (Handle_IGESAppli_Node*)Module1.cwns((ulong)sizeof(Handle_IGESAppli_Node));
                bool successful_1 = false;
                Handle_IGESAppli_Node* RESULT;
                try
                {
                    if (tmpValue != null)
                    {
                        *(void**)tmpValue = *(void**)handle;
                        Module1.cwnp((Handle_Standard_Transient*)tmpValue);
                        RESULT = tmpValue;
                    }
                    else
                    {
                        RESULT = null;
                    }
                    successful_1 = true;
                }
                finally
                {
                    if (!successful_1)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)tmpValue);
                    }
                }
                NativeHandle = (void*)RESULT;
                _isOwner = isOwner;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// No native object. NativeHandle is null.
        /// </summary>
        public unsafe OCIGESAppli_Node(OCDummy dummy)
            : base(dummy)
        {
            bool initializedSucessfully = false;
            try
            {
                NativeHandle = (void*)0;
                initializedSucessfully = true;
            }
            finally
            {
                if (!initializedSucessfully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Returns the block pointer, or null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_IGESAppli_Node* GetHandle()
        {
            Handle_IGESAppli_Node* RESULT = (Handle_IGESAppli_Node*)NativeHandle;
            return RESULT;
        }
    }

    public partial class OCIGESAppli_Array1OfNode : System.IDisposable
    {
        /// <summary>
        /// Holds the caller's pointer unchanged. No copy is made.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
        /// <summary>
        /// Left false by the dummy constructor.
        /// </summary>
        protected bool _isOwner;
        
        /// <summary>
        /// Always sets _isOwner to true. handle is not read, so null is accepted.
        /// </summary>
        public unsafe OCIGESAppli_Array1OfNode(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCIGESAppli_Array1OfNode(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// No native array. NativeHandle is null.
        /// </summary>
        public unsafe OCIGESAppli_Array1OfNode(OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe IGESAppli_Array1OfNode* GetHandle()
        {
            IGESAppli_Array1OfNode* RESULT = (IGESAppli_Array1OfNode*)NativeHandle;
            return RESULT;
        }
        
        private unsafe void DestroyInstance()
        {
            __OCCleanUp__();
        }

        private unsafe void FinalizeInstance()
        {
            __OCCleanUp__();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both branches call __OCCleanUp__.
            if (disposing)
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
            // If this throws, the object is not removed from finalization.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
