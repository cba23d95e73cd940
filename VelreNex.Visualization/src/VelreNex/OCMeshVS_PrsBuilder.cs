/*
 * Wraps a native MeshVS_PrsBuilder handle and is the base for OCMeshVS_ElementalColorPrsBuilder,
 * OCMeshVS_MeshPrsBuilder and OCMeshVS_NodalColorPrsBuilder. Each of these enters it through the
 * OCDummy constructor with null, so NativeHandle starts null before their own copy is stored. Its
 * own pointer constructors copy one long from the caller's handle into a slot from Module1.wpu,
 * pass the slot to Module1.wps and keep it in NativeHandle.
 */
namespace VelreNex {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCMeshVS_PrsBuilder : VelreNex.OCMMgt_TShared {
        public unsafe OCMeshVS_PrsBuilder(void* handle) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            // A null slot leads to a wrapper with a null NativeHandle instead of a failure.
            global::Handle_MeshVS_PrsBuilder* replacementHandle = ((global::Handle_MeshVS_PrsBuilder*)(global::Module1.wpu(8)));
            global::Handle_MeshVS_PrsBuilder* copiedHandle;
            bool copyCompleted = false;
            try
            {
            if (replacementHandle != null) {
                *((long*)(replacementHandle)) = *((long*)(handle));
                // Called on the slot after it holds the copied value, viewed as a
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
              // Runs only when the copy block threw; the slot is given to ___CxxCallUnwindDelDtor
              // along with Module1.lgb.
              if (!copyCompleted) global::Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&global::Module1.lgb)), ((void*)(replacementHandle)));
            }
            NativeHandle = ((void*)(copiedHandle));
            _isOwner = true;
            creationCompleted = true;
            }
            finally
            {
              // Any throw above leaves creationCompleted false, so base.Dispose(true) runs and the
              // exception propagates.
              if (!creationCompleted) base.Dispose(true);
            }
        }

        public unsafe OCMeshVS_PrsBuilder(void* handle, [MarshalAs(UnmanagedType.U1)] System.Boolean isOwner) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            global::Handle_MeshVS_PrsBuilder* replacementHandle = ((global::Handle_MeshVS_PrsBuilder*)(global::Module1.wpu(8)));
            global::Handle_MeshVS_PrsBuilder* copiedHandle;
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
            // Ownership follows the caller's flag instead of being forced to true.
            _isOwner = isOwner;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        /// <summary>
        /// The derived builders use this path: with a null dummy it forwards to the base and sets
        /// NativeHandle to null, which their constructor bodies then overwrite.
        /// </summary>
        public unsafe OCMeshVS_PrsBuilder(VelreNex.OCDummy dummy) : 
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
        public unsafe global::Handle_MeshVS_PrsBuilder* GetHandle() {
            global::Handle_MeshVS_PrsBuilder* result = ((global::Handle_MeshVS_PrsBuilder*)NativeHandle);
            return result;
        }

    }
}
