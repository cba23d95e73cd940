namespace VelreNex
{
    public unsafe partial class OCRWStepBasic_RWObjectRole : global::System.IDisposable
    {
        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// Set only by the constructors that take a handle. The OCDummy constructor leaves it at
        /// its default of false.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWObjectRole._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        protected bool _isOwner;
#endif


        /// <summary>
        /// Stores the pointer as given, with no copy and no call into Module1, and marks this
        /// wrapper as owner.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWObjectRole..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        public OCRWStepBasic_RWObjectRole(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        /// <summary>
        /// Same as the constructor above, except that ownership comes from isOwner.
        /// </summary>
        public OCRWStepBasic_RWObjectRole(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }


        /// <summary>
        /// Builds an empty wrapper. NativeHandle is null and _isOwner keeps its default of false.
        /// </summary>
        public OCRWStepBasic_RWObjectRole(global::VelreNex.OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::RWStepBasic_RWObjectRole* GetHandle()
        {
            // Only a cast. It returns null for a wrapper built through the OCDummy constructor.
            var __retval = (global::RWStepBasic_RWObjectRole*) this.NativeHandle;
            return __retval;
        }



        /// <summary>
        /// Both private cleanup paths run the same __OCCleanUp__, so what gets released does not
        /// depend on which path runs.
        /// </summary>
        private void DestructCleanUp()
        {
            this.__OCCleanUp__();
        }

        private void FinalizeCleanUp()
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// The disposing and finalizing branches do identical work, so A_0 selects a branch but
        /// never changes the outcome.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Keeps any finalizer from running the cleanup a second time after an explicit
            // Dispose.
            global::System.GC.SuppressFinalize(this);
        }
    }
}

namespace VelreNex
{
    /// <summary>
    /// Unlike the RW wrappers, this one does not keep the caller's pointer. It copies the handle
    /// into its own 8-byte block and passes that block to Module1.cwnp.
    /// </summary>
    public unsafe class OCStepBasic_OrdinalDate : global::VelreNex.OCStepBasic_Date
    {
        /// <summary>
        /// handle must be non-null and point to at least 8 readable bytes, which are read as one
        /// long. The base is built through its OCDummy constructor, so only this constructor sets
        /// NativeHandle.
        /// </summary>
        public OCStepBasic_OrdinalDate(void* handle) : base((global::VelreNex.OCDummy) null)
        {
            // Stays non-null until the last step. If anything throws before then, the finally
            // block disposes this partly built object.
            var __incompleteConstruction = this;
            try
            {
                // The requested size, 8, matches the single long copied in below: 1 long × 8 bytes
                // = 8 bytes.
                var m_unaout = (global::Handle_StepBasic_OrdinalDate*) global::Module1.cwns(8);

                try
                {
                    global::Handle_StepBasic_OrdinalDate* m_local_unaout;
                    // If Module1.cwns returns null, handle is never read and NativeHandle ends up
                    // null without any exception.
                    if (m_unaout != null)
                    {
                        *unchecked((long*) m_unaout) = *unchecked((long*) handle);
                        // Called on the copy, not on the caller's handle. It comes after the copy
                        // so that it sees the copied value.
                        global::Module1.cwnp(unchecked((global::Handle_Standard_Transient*) m_unaout));
                        m_local_unaout = m_unaout;
                    }
                    else
                        m_local_unaout = null;
                    // Assigned only after Module1.cwnp returns, so a throw in the copy or in that
                    // call leaves NativeHandle unset.
                    NativeHandle = m_local_unaout;
                }
                catch
                {
                    // On a throw from the copy or from Module1.cwnp, the block is passed to
                    // Module1.avnj and the exception is rethrown. The finally block below then
                    // also disposes this object.
                    global::Module1.avnj(m_unaout);
                    throw;
                }
                // Set only once the handle is in place, so a failed construction never marks the
                // wrapper as owner.
                _isOwner = true;
                // Clearing this marks construction as complete, so the finally block leaves the
                // object alone.
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }

        /// <summary>
        /// Performs the same copy and Module1.cwnp call as the one-argument constructor. isOwner
        /// only sets the flag, and the block is obtained either way.
        /// </summary>
        public OCStepBasic_OrdinalDate(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((global::VelreNex.OCDummy) null)
        {
            var __incompleteConstruction = this;
            try
            {
                var m_unaout = (global::Handle_StepBasic_OrdinalDate*) global::Module1.cwns(8);

                try
                {
                    global::Handle_StepBasic_OrdinalDate* m_local_unaout;
                    if (m_unaout != null)
                    {
                        *unchecked((long*) m_unaout) = *unchecked((long*) handle);
                        global::Module1.cwnp(unchecked((global::Handle_Standard_Transient*) m_unaout));
                        m_local_unaout = m_unaout;
                    }
                    else
                        m_local_unaout = null;
                    NativeHandle = m_local_unaout;
                }
                catch
                {
                    global::Module1.avnj(m_unaout);
                    throw;
                }
                // Recorded last, after the handle is stored. A throw before this point leaves
                // _isOwner unset.
                _isOwner = isOwner;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }


        /// <summary>
        /// Empty wrapper. No block is obtained and nothing is read from any handle.
        /// </summary>
        public OCStepBasic_OrdinalDate(global::VelreNex.OCDummy dummy) : base(dummy)
        {
            var __incompleteConstruction = this;
            try
            {
                NativeHandle = null;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }

        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Handle_StepBasic_OrdinalDate* GetHandle()
        {
            // Returns null for a wrapper built through the OCDummy constructor, or when
            // Module1.cwns returned null.
            var __retval = (global::Handle_StepBasic_OrdinalDate*) this.NativeHandle;
            return __retval;
        }
    }
}

namespace VelreNex
{
    public unsafe partial class OCRWStepBasic_RWOrdinalDate : global::System.IDisposable
    {
        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// Set only by the handle constructors. The OCDummy constructor leaves it false.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWOrdinalDate._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        protected bool _isOwner;
#endif


        /// <summary>
        /// Keeps handle as given. Unlike OCStepBasic_OrdinalDate, no block is copied and
        /// Module1.cwnp is not called.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWOrdinalDate..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        public OCRWStepBasic_RWOrdinalDate(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        /// <summary>
        /// Same as the constructor above, with ownership taken from isOwner.
        /// </summary>
        public OCRWStepBasic_RWOrdinalDate(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }


        /// <summary>
        /// Empty wrapper with a null NativeHandle and _isOwner left false.
        /// </summary>
        public OCRWStepBasic_RWOrdinalDate(global::VelreNex.OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::RWStepBasic_RWOrdinalDate* GetHandle()
        {
            // Only a cast. It returns null after the OCDummy constructor.
            var __retval = (global::RWStepBasic_RWOrdinalDate*) this.NativeHandle;
            return __retval;
        }



        /// <summary>
        /// Both cleanup paths run the same __OCCleanUp__.
        /// </summary>
        private void DestructCleanUp()
        {
            this.__OCCleanUp__();
        }

        private void FinalizeCleanUp()
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Both branches do the same cleanup, whether disposing or finalizing.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Keeps any finalizer from repeating the cleanup after Dispose.
            global::System.GC.SuppressFinalize(this);
        }
    }
}

namespace VelreNex
{
    /// <summary>
    /// Copies the caller's handle into its own 8-byte block, following the same steps as
    /// OCStepBasic_OrdinalDate.
    /// </summary>
    public unsafe class OCStepBasic_Organization : global::VelreNex.OCMMgt_TShared
    {
        /// <summary>
        /// handle must point to at least 8 readable bytes. The base gets the OCDummy path so that
        /// only this constructor sets NativeHandle.
        /// </summary>
        public OCStepBasic_Organization(void* handle) : base((global::VelreNex.OCDummy) null)
        {
            var __incompleteConstruction = this;
            try
            {
                // Size 8 matches the one long copied below.
                var m_unaout = (global::Handle_StepBasic_Organization*) global::Module1.cwns(8);

                try
                {
                    global::Handle_StepBasic_Organization* m_local_unaout;
                    // With no block, handle is not read and NativeHandle becomes null.
                    if (m_unaout != null)
                    {
                        *unchecked((long*) m_unaout) = *unchecked((long*) handle);
                        // Runs on the copy, after the copy is written.
                        global::Module1.cwnp(unchecked((global::Handle_Standard_Transient*) m_unaout));
                        m_local_unaout = m_unaout;
                    }
                    else
                        m_local_unaout = null;
                    NativeHandle = m_local_unaout;
                }
                catch
                {
                    // The block goes to Module1.avnj before the rethrow. The finally block then
                    // disposes this object.
                    global::Module1.avnj(m_unaout);
                    throw;
                }
                // Set only after NativeHandle is stored.
                _isOwner = true;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }

        public OCStepBasic_Organization(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((global::VelreNex.OCDummy) null)
        {
            var __incompleteConstruction = this;
            try
            {
                // isOwner affects only the flag. The copy and Module1.cwnp call happen regardless.
                var m_unaout = (global::Handle_StepBasic_Organization*) global::Module1.cwns(8);

                try
                {
                    global::Handle_StepBasic_Organization* m_local_unaout;
                    if (m_unaout != null)
                    {
                        *unchecked((long*) m_unaout) = *unchecked((long*) handle);
                        global::Module1.cwnp(unchecked((global::Handle_Standard_Transient*) m_unaout));
                        m_local_unaout = m_unaout;
                    }
                    else
                        m_local_unaout = null;
                    NativeHandle = m_local_unaout;
                }
                catch
                {
                    global::Module1.avnj(m_unaout);
                    throw;
                }
                _isOwner = isOwner;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }


        /// <summary>
        /// Empty wrapper. No block is obtained and NativeHandle stays null.
        /// </summary>
        public OCStepBasic_Organization(global::VelreNex.OCDummy dummy) : base(dummy)
        {
            var __incompleteConstruction = this;
            try
            {
                NativeHandle = null;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }

        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Handle_StepBasic_Organization* GetHandle()
        {
            // Returns null after the OCDummy constructor or when Module1.cwns returned null.
            var __retval = (global::Handle_StepBasic_Organization*) this.NativeHandle;
            return __retval;
        }
    }
}

namespace VelreNex
{
    public unsafe partial class OCRWStepBasic_RWOrganization : global::System.IDisposable
    {
        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWOrganization._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        protected bool _isOwner;
#endif


        /// <summary>
        /// Stores the pointer without copying it and takes ownership.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWOrganization..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        public OCRWStepBasic_RWOrganization(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        public OCRWStepBasic_RWOrganization(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }


        /// <summary>
        /// Leaves NativeHandle null and _isOwner false.
        /// </summary>
        public OCRWStepBasic_RWOrganization(global::VelreNex.OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::RWStepBasic_RWOrganization* GetHandle()
        {
            var __retval = (global::RWStepBasic_RWOrganization*) this.NativeHandle;
            return __retval;
        }



        private void DestructCleanUp()
        {
            this.__OCCleanUp__();
        }

        private void FinalizeCleanUp()
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Same cleanup on both branches.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Keeps any finalizer from repeating the cleanup.
            global::System.GC.SuppressFinalize(this);
        }
    }
}

namespace VelreNex
{
    /// <summary>
    /// Copies the caller's handle into its own 8-byte block, as OCStepBasic_OrdinalDate does.
    /// </summary>
    public unsafe class OCStepBasic_OrganizationalAddress : global::VelreNex.OCStepBasic_Address
    {
        /// <summary>
        /// handle must point to 8 readable bytes. The base is built empty through OCDummy.
        /// </summary>
        public OCStepBasic_OrganizationalAddress(void* handle) : base((global::VelreNex.OCDummy) null)
        {
            var __incompleteConstruction = this;
            try
            {
                var m_unaout = (global::Handle_StepBasic_OrganizationalAddress*) global::Module1.cwns(8);

                try
                {
                    global::Handle_StepBasic_OrganizationalAddress* m_local_unaout;
                    // With a null block, handle is not read and NativeHandle is null.
                    if (m_unaout != null)
                    {
                        *unchecked((long*) m_unaout) = *unchecked((long*) handle);
                        global::Module1.cwnp(unchecked((global::Handle_Standard_Transient*) m_unaout));
                        m_local_unaout = m_unaout;
                    }
                    else
                        m_local_unaout = null;
                    NativeHandle = m_local_unaout;
                }
                catch
                {
                    // Passes the block to Module1.avnj and rethrows. The finally block then
                    // disposes this object.
                    global::Module1.avnj(m_unaout);
                    throw;
                }
                // Owner flag set only after the handle is stored.
                _isOwner = true;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }

        public OCStepBasic_OrganizationalAddress(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((global::VelreNex.OCDummy) null)
        {
            var __incompleteConstruction = this;
            try
            {
                // The block and Module1.cwnp call are the same whatever isOwner is.
                var m_unaout = (global::Handle_StepBasic_OrganizationalAddress*) global::Module1.cwns(8);

                try
                {
                    global::Handle_StepBasic_OrganizationalAddress* m_local_unaout;
                    if (m_unaout != null)
                    {
                        *unchecked((long*) m_unaout) = *unchecked((long*) handle);
                        global::Module1.cwnp(unchecked((global::Handle_Standard_Transient*) m_unaout));
                        m_local_unaout = m_unaout;
                    }
                    else
                        m_local_unaout = null;
                    NativeHandle = m_local_unaout;
                }
                catch
                {
                    global::Module1.avnj(m_unaout);
                    throw;
                }
                _isOwner = isOwner;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }


        /// <summary>
        /// Empty wrapper, so nothing is read from a handle.
        /// </summary>
        public OCStepBasic_OrganizationalAddress(global::VelreNex.OCDummy dummy) : base(dummy)
        {
            var __incompleteConstruction = this;
            try
            {
                NativeHandle = null;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }

        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Handle_StepBasic_OrganizationalAddress* GetHandle()
        {
            var __retval = (global::Handle_StepBasic_OrganizationalAddress*) this.NativeHandle;
            return __retval;
        }
    }
}

namespace VelreNex
{
    public unsafe partial class OCRWStepBasic_RWOrganizationalAddress : global::System.IDisposable
    {
        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWOrganizationalAddress._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        protected bool _isOwner;
#endif


        /// <summary>
        /// Keeps the pointer as given, with no copy.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWOrganizationalAddress..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        public OCRWStepBasic_RWOrganizationalAddress(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        public OCRWStepBasic_RWOrganizationalAddress(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }


        /// <summary>
        /// NativeHandle null, _isOwner false.
        /// </summary>
        public OCRWStepBasic_RWOrganizationalAddress(global::VelreNex.OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::RWStepBasic_RWOrganizationalAddress* GetHandle()
        {
            var __retval = (global::RWStepBasic_RWOrganizationalAddress*) this.NativeHandle;
            return __retval;
        }



        private void DestructCleanUp()
        {
            this.__OCCleanUp__();
        }

        private void FinalizeCleanUp()
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Both branches run the same cleanup.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Keeps any finalizer from repeating the cleanup.
            global::System.GC.SuppressFinalize(this);
        }
    }
}

namespace VelreNex
{
    /// <summary>
    /// Copies the caller's handle into its own 8-byte block and passes it to Module1.cwnp.
    /// </summary>
    public unsafe class OCStepBasic_OrganizationRole : global::VelreNex.OCMMgt_TShared
    {
        /// <summary>
        /// handle must point to 8 readable bytes. The base is built empty through OCDummy.
        /// </summary>
        public OCStepBasic_OrganizationRole(void* handle) : base((global::VelreNex.OCDummy) null)
        {
            var __incompleteConstruction = this;
            try
            {
                var m_unaout = (global::Handle_StepBasic_OrganizationRole*) global::Module1.cwns(8);

                try
                {
                    global::Handle_StepBasic_OrganizationRole* m_local_unaout;
                    if (m_unaout != null)
                    {
                        *unchecked((long*) m_unaout) = *unchecked((long*) handle);
                        global::Module1.cwnp(unchecked((global::Handle_Standard_Transient*) m_unaout));
                        m_local_unaout = m_unaout;
                    }
                    else
                        m_local_unaout = null;
                    NativeHandle = m_local_unaout;
                }
                catch
                {
                    // Passes the block to Module1.avnj and rethrows. The finally block then
                    // disposes this object.
                    global::Module1.avnj(m_unaout);
                    throw;
                }
                // Set only after the handle is stored.
                _isOwner = true;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }

        public OCStepBasic_OrganizationRole(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((global::VelreNex.OCDummy) null)
        {
            var __incompleteConstruction = this;
            try
            {
                // isOwner does not change whether the block is obtained and copied.
                var m_unaout = (global::Handle_StepBasic_OrganizationRole*) global::Module1.cwns(8);

                try
                {
                    global::Handle_StepBasic_OrganizationRole* m_local_unaout;
                    if (m_unaout != null)
                    {
                        *unchecked((long*) m_unaout) = *unchecked((long*) handle);
                        global::Module1.cwnp(unchecked((global::Handle_Standard_Transient*) m_unaout));
                        m_local_unaout = m_unaout;
                    }
                    else
                        m_local_unaout = null;
                    NativeHandle = m_local_unaout;
                }
                catch
                {
                    global::Module1.avnj(m_unaout);
                    throw;
                }
                _isOwner = isOwner;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }


        /// <summary>
        /// Empty wrapper with a null NativeHandle.
        /// </summary>
        public OCStepBasic_OrganizationRole(global::VelreNex.OCDummy dummy) : base(dummy)
        {
            var __incompleteConstruction = this;
            try
            {
                NativeHandle = null;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }

        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Handle_StepBasic_OrganizationRole* GetHandle()
        {
            var __retval = (global::Handle_StepBasic_OrganizationRole*) this.NativeHandle;
            return __retval;
        }
    }
}

namespace VelreNex
{
    public unsafe partial class OCRWStepBasic_RWOrganizationRole : global::System.IDisposable
    {
        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWOrganizationRole._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        protected bool _isOwner;
#endif


        /// <summary>
        /// Keeps the pointer as given and takes ownership.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWOrganizationRole..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        public OCRWStepBasic_RWOrganizationRole(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        public OCRWStepBasic_RWOrganizationRole(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }


        /// <summary>
        /// NativeHandle null, _isOwner false.
        /// </summary>
        public OCRWStepBasic_RWOrganizationRole(global::VelreNex.OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::RWStepBasic_RWOrganizationRole* GetHandle()
        {
            var __retval = (global::RWStepBasic_RWOrganizationRole*) this.NativeHandle;
            return __retval;
        }



        private void DestructCleanUp()
        {
            this.__OCCleanUp__();
        }

        private void FinalizeCleanUp()
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Same cleanup on both branches.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}

namespace VelreNex
{
    /// <summary>
    /// Copies the caller's handle into its own 8-byte block and passes it to Module1.cwnp.
    /// </summary>
    public unsafe class OCStepBasic_Person : global::VelreNex.OCMMgt_TShared
    {
        /// <summary>
        /// handle must point to 8 readable bytes. The base is built empty through OCDummy.
        /// </summary>
        public OCStepBasic_Person(void* handle) : base((global::VelreNex.OCDummy) null)
        {
            var __incompleteConstruction = this;
            try
            {
                var m_unaout = (global::Handle_StepBasic_Person*) global::Module1.cwns(8);

                try
                {
                    global::Handle_StepBasic_Person* m_local_unaout;
                    if (m_unaout != null)
                    {
                        *unchecked((long*) m_unaout) = *unchecked((long*) handle);
                        global::Module1.cwnp(unchecked((global::Handle_Standard_Transient*) m_unaout));
                        m_local_unaout = m_unaout;
                    }
                    else
                        m_local_unaout = null;
                    NativeHandle = m_local_unaout;
                }
                catch
                {
                    // Passes the block to Module1.avnj and rethrows. The finally block then
                    // disposes this object.
                    global::Module1.avnj(m_unaout);
                    throw;
                }
                // Set only after the handle is stored.
                _isOwner = true;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }

        public OCStepBasic_Person(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((global::VelreNex.OCDummy) null)
        {
            var __incompleteConstruction = this;
            try
            {
                // The copy happens whatever isOwner is.
                var m_unaout = (global::Handle_StepBasic_Person*) global::Module1.cwns(8);

                try
                {
                    global::Handle_StepBasic_Person* m_local_unaout;
                    if (m_unaout != null)
                    {
                        *unchecked((long*) m_unaout) = *unchecked((long*) handle);
                        global::Module1.cwnp(unchecked((global::Handle_Standard_Transient*) m_unaout));
                        m_local_unaout = m_unaout;
                    }
                    else
                        m_local_unaout = null;
                    NativeHandle = m_local_unaout;
                }
                catch
                {
                    global::Module1.avnj(m_unaout);
                    throw;
                }
                _isOwner = isOwner;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }


        /// <summary>
        /// Empty wrapper with a null NativeHandle.
        /// </summary>
        public OCStepBasic_Person(global::VelreNex.OCDummy dummy) : base(dummy)
        {
            var __incompleteConstruction = this;
            try
            {
                NativeHandle = null;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }

        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Handle_StepBasic_Person* GetHandle()
        {
            var __retval = (global::Handle_StepBasic_Person*) this.NativeHandle;
            return __retval;
        }
    }
}

namespace VelreNex
{
    public unsafe partial class OCRWStepBasic_RWPerson : global::System.IDisposable
    {
        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPerson._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        protected bool _isOwner;
#endif


        /// <summary>
        /// Keeps the pointer as given and takes ownership.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPerson..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        public OCRWStepBasic_RWPerson(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        public OCRWStepBasic_RWPerson(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }


        /// <summary>
        /// NativeHandle null, _isOwner false.
        /// </summary>
        public OCRWStepBasic_RWPerson(global::VelreNex.OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::RWStepBasic_RWPerson* GetHandle()
        {
            var __retval = (global::RWStepBasic_RWPerson*) this.NativeHandle;
            return __retval;
        }



        private void DestructCleanUp()
        {
            this.__OCCleanUp__();
        }

        private void FinalizeCleanUp()
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Same cleanup on both branches.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}

namespace VelreNex
{
    /// <summary>
    /// Copies the caller's handle into its own 8-byte block and passes it to Module1.cwnp.
    /// </summary>
    public unsafe class OCStepBasic_PersonalAddress : global::VelreNex.OCStepBasic_Address
    {
        /// <summary>
        /// handle must point to 8 readable bytes. The base is built empty through OCDummy.
        /// </summary>
        public OCStepBasic_PersonalAddress(void* handle) : base((global::VelreNex.OCDummy) null)
        {
            var __incompleteConstruction = this;
            try
            {
                var m_unaout = (global::Handle_StepBasic_PersonalAddress*) global::Module1.cwns(8);

                try
                {
                    global::Handle_StepBasic_PersonalAddress* m_local_unaout;
                    if (m_unaout != null)
                    {
                        *unchecked((long*) m_unaout) = *unchecked((long*) handle);
                        global::Module1.cwnp(unchecked((global::Handle_Standard_Transient*) m_unaout));
                        m_local_unaout = m_unaout;
                    }
                    else
                        m_local_unaout = null;
                    NativeHandle = m_local_unaout;
                }
                catch
                {
                    // Passes the block to Module1.avnj and rethrows. The finally block then
                    // disposes this object.
                    global::Module1.avnj(m_unaout);
                    throw;
                }
                // Set only after the handle is stored.
                _isOwner = true;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }

        public OCStepBasic_PersonalAddress(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((global::VelreNex.OCDummy) null)
        {
            var __incompleteConstruction = this;
            try
            {
                // The copy happens whatever isOwner is.
                var m_unaout = (global::Handle_StepBasic_PersonalAddress*) global::Module1.cwns(8);

                try
                {
                    global::Handle_StepBasic_PersonalAddress* m_local_unaout;
                    if (m_unaout != null)
                    {
                        *unchecked((long*) m_unaout) = *unchecked((long*) handle);
                        global::Module1.cwnp(unchecked((global::Handle_Standard_Transient*) m_unaout));
                        m_local_unaout = m_unaout;
                    }
                    else
                        m_local_unaout = null;
                    NativeHandle = m_local_unaout;
                }
                catch
                {
                    global::Module1.avnj(m_unaout);
                    throw;
                }
                _isOwner = isOwner;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }


        /// <summary>
        /// Empty wrapper with a null NativeHandle.
        /// </summary>
        public OCStepBasic_PersonalAddress(global::VelreNex.OCDummy dummy) : base(dummy)
        {
            var __incompleteConstruction = this;
            try
            {
                NativeHandle = null;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }

        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Handle_StepBasic_PersonalAddress* GetHandle()
        {
            var __retval = (global::Handle_StepBasic_PersonalAddress*) this.NativeHandle;
            return __retval;
        }
    }
}

namespace VelreNex
{
    public unsafe partial class OCRWStepBasic_RWPersonalAddress : global::System.IDisposable
    {
        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPersonalAddress._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        protected bool _isOwner;
#endif


        /// <summary>
        /// Keeps the pointer as given and takes ownership.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPersonalAddress..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        public OCRWStepBasic_RWPersonalAddress(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        public OCRWStepBasic_RWPersonalAddress(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }


        /// <summary>
        /// NativeHandle null, _isOwner false.
        /// </summary>
        public OCRWStepBasic_RWPersonalAddress(global::VelreNex.OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::RWStepBasic_RWPersonalAddress* GetHandle()
        {
            var __retval = (global::RWStepBasic_RWPersonalAddress*) this.NativeHandle;
            return __retval;
        }



        private void DestructCleanUp()
        {
            this.__OCCleanUp__();
        }

        private void FinalizeCleanUp()
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Same cleanup on both branches.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}

namespace VelreNex
{
    /// <summary>
    /// Copies the caller's handle into its own 8-byte block and passes it to Module1.cwnp.
    /// </summary>
    public unsafe class OCStepBasic_PersonAndOrganization : global::VelreNex.OCMMgt_TShared
    {
        /// <summary>
        /// handle must point to 8 readable bytes. The base is built empty through OCDummy.
        /// </summary>
        public OCStepBasic_PersonAndOrganization(void* handle) : base((global::VelreNex.OCDummy) null)
        {
            var __incompleteConstruction = this;
            try
            {
                var m_unaout = (global::Handle_StepBasic_PersonAndOrganization*) global::Module1.cwns(8);

                try
                {
                    global::Handle_StepBasic_PersonAndOrganization* m_local_unaout;
                    if (m_unaout != null)
                    {
                        *unchecked((long*) m_unaout) = *unchecked((long*) handle);
                        global::Module1.cwnp(unchecked((global::Handle_Standard_Transient*) m_unaout));
                        m_local_unaout = m_unaout;
                    }
                    else
                        m_local_unaout = null;
                    NativeHandle = m_local_unaout;
                }
                catch
                {
                    // Passes the block to Module1.avnj and rethrows. The finally block then
                    // disposes this object.
                    global::Module1.avnj(m_unaout);
                    throw;
                }
                // Set only after the handle is stored.
                _isOwner = true;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }

        public OCStepBasic_PersonAndOrganization(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base((global::VelreNex.OCDummy) null)
        {
            var __incompleteConstruction = this;
            try
            {
                // The copy happens whatever isOwner is.
                var m_unaout = (global::Handle_StepBasic_PersonAndOrganization*) global::Module1.cwns(8);

                try
                {
                    global::Handle_StepBasic_PersonAndOrganization* m_local_unaout;
                    if (m_unaout != null)
                    {
                        *unchecked((long*) m_unaout) = *unchecked((long*) handle);
                        global::Module1.cwnp(unchecked((global::Handle_Standard_Transient*) m_unaout));
                        m_local_unaout = m_unaout;
                    }
                    else
                        m_local_unaout = null;
                    NativeHandle = m_local_unaout;
                }
                catch
                {
                    global::Module1.avnj(m_unaout);
                    throw;
                }
                _isOwner = isOwner;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }


        /// <summary>
        /// Empty wrapper with a null NativeHandle.
        /// </summary>
        public OCStepBasic_PersonAndOrganization(global::VelreNex.OCDummy dummy) : base(dummy)
        {
            var __incompleteConstruction = this;
            try
            {
                NativeHandle = null;
                __incompleteConstruction = null;
            }
            finally
            {
                if (__incompleteConstruction != null)
                    __incompleteConstruction.Dispose(true);
            }
        }

        /// <summary>ONLY FOR INTERNAL USE</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Handle_StepBasic_PersonAndOrganization* GetHandle()
        {
            // Returns null after the OCDummy constructor or when Module1.cwns returned null.
            var __retval = (global::Handle_StepBasic_PersonAndOrganization*) this.NativeHandle;
            return __retval;
        }
    }
}
