/*
 * Exposes a native MeshVS_MeshPrsBuilder handle to managed code as a subclass of
 * OCMeshVS_PrsBuilder. Its pointer constructors chain to OCMeshVS_PrsBuilder's OCDummy
 * constructor, which sets NativeHandle to null, and then replace it with a copy. One long from the
 * caller's handle is written into a slot from Module1.wpu, the slot goes to Module1.wps, and the
 * slot becomes NativeHandle, which GetHandle returns. Construction failures end in
 * base.Dispose(true).
 */
namespace VelreNex {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCMeshVS_MeshPrsBuilder : VelreNex.OCMeshVS_PrsBuilder {
        public unsafe OCMeshVS_MeshPrsBuilder(void* handle) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            // A null result here is not an error; the branch below leaves NativeHandle null.
            global::Handle_MeshVS_MeshPrsBuilder* replacementHandle = ((global::Handle_MeshVS_MeshPrsBuilder*)(global::Module1.wpu(8)));
            global::Handle_MeshVS_MeshPrsBuilder* copiedHandle;
            bool copyCompleted = false;
            try
            {
            // Only the first long at handle is copied; handle itself is never stored.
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
              // Skipped on success because copyCompleted is set as the last step of the copy
              // block; on failure the slot goes to ___CxxCallUnwindDelDtor with Module1.lgb.
              if (!copyCompleted) global::Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&global::Module1.lgb)), ((void*)(replacementHandle)));
            }
            NativeHandle = ((void*)(copiedHandle));
            // Ownership is claimed unconditionally in this form.
            _isOwner = true;
            creationCompleted = true;
            }
            finally
            {
              // The exception is not caught here; base.Dispose(true) runs and the throw continues
              // to the caller.
              if (!creationCompleted) base.Dispose(true);
            }
        }

        public unsafe OCMeshVS_MeshPrsBuilder(void* handle, [MarshalAs(UnmanagedType.U1)] System.Boolean isOwner) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            global::Handle_MeshVS_MeshPrsBuilder* replacementHandle = ((global::Handle_MeshVS_MeshPrsBuilder*)(global::Module1.wpu(8)));
            global::Handle_MeshVS_MeshPrsBuilder* copiedHandle;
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
            // Takes ownership from the caller; for example, isOwner false still stores the copied
            // slot.
            _isOwner = isOwner;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        /// <summary>
        /// Forwards the dummy to OCMeshVS_PrsBuilder and only nulls NativeHandle here.
        /// </summary>
        public unsafe OCMeshVS_MeshPrsBuilder(VelreNex.OCDummy dummy) : 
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
        public unsafe global::Handle_MeshVS_MeshPrsBuilder* GetHandle() {
            global::Handle_MeshVS_MeshPrsBuilder* result = ((global::Handle_MeshVS_MeshPrsBuilder*)NativeHandle);
            return result;
        }

    }
}
