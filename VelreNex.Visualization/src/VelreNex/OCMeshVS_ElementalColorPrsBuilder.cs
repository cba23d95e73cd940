/*
 * Gives managed code a wrapper around a native MeshVS_ElementalColorPrsBuilder handle, deriving
 * from OCMeshVS_PrsBuilder. A pointer constructor copies one long from the caller's handle into a
 * slot returned by Module1.wpu, passes that slot to Module1.wps, and keeps the slot, not the
 * caller's address, in NativeHandle for GetHandle. The OCDummy path stores null. Construction
 * failures call base.Dispose(true) before the exception propagates.
 */
namespace VelreNex {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCMeshVS_ElementalColorPrsBuilder : VelreNex.OCMeshVS_PrsBuilder {
        /// <summary>
        /// Calls the base OCDummy constructor with null, so NativeHandle and ownership are filled
        /// in by this body; in this form ownership is always claimed.
        /// </summary>
        public unsafe OCMeshVS_ElementalColorPrsBuilder(void* handle) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            global::Handle_MeshVS_ElementalColorPrsBuilder* replacementHandle = ((global::Handle_MeshVS_ElementalColorPrsBuilder*)(global::Module1.wpu(8)));
            global::Handle_MeshVS_ElementalColorPrsBuilder* copiedHandle;
            bool copyCompleted = false;
            try
            {
            // A null slot skips the copy: copiedHandle becomes null, copyCompleted is still set,
            // and the object ends with a null NativeHandle.
            if (replacementHandle != null) {
                *((long*)(replacementHandle)) = *((long*)(handle));
                // wps is called only after the long is written, so it sees the copied value,
                // viewed as a Handle_Standard_Transient.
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
              // Only reached when an exception left the copy block early; the slot is passed to
              // ___CxxCallUnwindDelDtor with Module1.lgb and the exception continues outward.
              if (!copyCompleted) global::Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&global::Module1.lgb)), ((void*)(replacementHandle)));
            }
            NativeHandle = ((void*)(copiedHandle));
            _isOwner = true;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        /// <summary>
        /// Differs from the one-argument form only in storing the caller's isOwner flag.
        /// </summary>
        public unsafe OCMeshVS_ElementalColorPrsBuilder(void* handle, [MarshalAs(UnmanagedType.U1)] System.Boolean isOwner) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            global::Handle_MeshVS_ElementalColorPrsBuilder* replacementHandle = ((global::Handle_MeshVS_ElementalColorPrsBuilder*)(global::Module1.wpu(8)));
            global::Handle_MeshVS_ElementalColorPrsBuilder* copiedHandle;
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
              // Because creationCompleted is the final assignment, a throw from wpu, the copy or
              // wps lands here, and base.Dispose(true) runs before the exception escapes.
              if (!creationCompleted) base.Dispose(true);
            }
        }

        public unsafe OCMeshVS_ElementalColorPrsBuilder(VelreNex.OCDummy dummy) : 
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
        public unsafe global::Handle_MeshVS_ElementalColorPrsBuilder* GetHandle() {
            global::Handle_MeshVS_ElementalColorPrsBuilder* result = ((global::Handle_MeshVS_ElementalColorPrsBuilder*)NativeHandle);
            return result;
        }

    }
}
