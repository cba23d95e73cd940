/*
 * Wraps a native MeshVS_SequenceNodeOfSequenceOfPrsBuilder handle, deriving from
 * OCTCollection_SeqNode. Given a pointer, a constructor gets a slot from Module1.wpu, copies one
 * long from the caller's handle into it, calls Module1.wps on it and keeps the slot in
 * NativeHandle, so GetHandle returns the copy and never the caller's address. A null slot yields a
 * wrapper with a null NativeHandle, and the OCDummy constructor stores null too.
 */
namespace VelreNex {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCMeshVS_SequenceNodeOfSequenceOfPrsBuilder : VelreNex.OCTCollection_SeqNode {
        /// <summary>
        /// Enters the base through its OCDummy constructor with null; in this form ownership is
        /// always claimed.
        /// </summary>
        public unsafe OCMeshVS_SequenceNodeOfSequenceOfPrsBuilder(void* handle) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            global::Handle_MeshVS_SequenceNodeOfSequenceOfPrsBuilder* replacementHandle = ((global::Handle_MeshVS_SequenceNodeOfSequenceOfPrsBuilder*)(global::Module1.wpu(8)));
            global::Handle_MeshVS_SequenceNodeOfSequenceOfPrsBuilder* copiedHandle;
            bool copyCompleted = false;
            try
            {
            // Copies exactly one long; after this the slot and handle hold the same value but are
            // distinct addresses.
            if (replacementHandle != null) {
                *((long*)(replacementHandle)) = *((long*)(handle));
                // Runs after the copy, so wps acts on the slot's new value, viewed as a
                // Handle_Standard_Transient.
                global::Module1.wps(((global::Handle_Standard_Transient*)(replacementHandle)));
                copiedHandle = replacementHandle;
            }
            else {
                copiedHandle = null;
            }
            copyCompleted = true;
            }
            finally
            {
              // If the copy block threw, copyCompleted is still false and the slot goes to
              // ___CxxCallUnwindDelDtor with Module1.lgb before the outer finally runs.
              if (!copyCompleted) global::Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&global::Module1.lgb)), ((void*)(replacementHandle)));
            }
            NativeHandle = ((void*)(copiedHandle));
            _isOwner = true;
            creationCompleted = true;
            }
            finally
            {
              // creationCompleted is assigned last, so any throw above reaches base.Dispose(true);
              // the exception is not swallowed.
              if (!creationCompleted) base.Dispose(true);
            }
        }

        /// <summary>
        /// Same copy path, but ownership comes from isOwner; for example, false with a null slot
        /// gives a non-owning wrapper with a null handle.
        /// </summary>
        public unsafe OCMeshVS_SequenceNodeOfSequenceOfPrsBuilder(void* handle, [MarshalAs(UnmanagedType.U1)] System.Boolean isOwner) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            global::Handle_MeshVS_SequenceNodeOfSequenceOfPrsBuilder* replacementHandle = ((global::Handle_MeshVS_SequenceNodeOfSequenceOfPrsBuilder*)(global::Module1.wpu(8)));
            global::Handle_MeshVS_SequenceNodeOfSequenceOfPrsBuilder* copiedHandle;
            bool copyCompleted = false;
            try
            {
            if (replacementHandle != null) {
                *((long*)(replacementHandle)) = *((long*)(handle));
                global::Module1.wps(((global::Handle_Standard_Transient*)(replacementHandle)));
                copiedHandle = replacementHandle;
            }
            else {
                copiedHandle = null;
            }
            copyCompleted = true;
            }
            finally
            {
              if (!copyCompleted) global::Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&global::Module1.lgb)), ((void*)(replacementHandle)));
            }
            NativeHandle = ((void*)(copiedHandle));
            _isOwner = isOwner;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        /// <summary>
        /// Passes the dummy on and requests no slot.
        /// </summary>
        public unsafe OCMeshVS_SequenceNodeOfSequenceOfPrsBuilder(VelreNex.OCDummy dummy) : 
                base(dummy) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            NativeHandle = null;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::Handle_MeshVS_SequenceNodeOfSequenceOfPrsBuilder* GetHandle() {
            global::Handle_MeshVS_SequenceNodeOfSequenceOfPrsBuilder* result = ((global::Handle_MeshVS_SequenceNodeOfSequenceOfPrsBuilder*)NativeHandle);
            return result;
        }

    }
}
