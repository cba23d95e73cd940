/*
 * Wraps a native MeshVS_NodalColorPrsBuilder handle as a subclass of OCMeshVS_PrsBuilder.
 * Construction from a pointer goes through OCMeshVS_PrsBuilder's OCDummy constructor, then copies
 * one long from the caller's handle into a slot from Module1.wpu, passes the slot to Module1.wps
 * and keeps it in NativeHandle; the caller's own address is not retained. GetHandle returns
 * NativeHandle as the typed pointer, and the OCDummy constructor leaves it null.
 */
namespace VelreNex {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCMeshVS_NodalColorPrsBuilder : VelreNex.OCMeshVS_PrsBuilder {
        public unsafe OCMeshVS_NodalColorPrsBuilder(void* handle) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            // The slot is checked for null below; with null, copiedHandle is null and the wrapper
            // ends up with no handle but still owning.
            global::Handle_MeshVS_NodalColorPrsBuilder* replacementHandle = ((global::Handle_MeshVS_NodalColorPrsBuilder*)(global::Module1.wpu(8)));
            global::Handle_MeshVS_NodalColorPrsBuilder* copiedHandle;
            bool copyCompleted = false;
            try
            {
            // handle is dereferenced, so it must point at a readable value; only that one long is
            // copied.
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
              // Runs on a failed copy only; the slot is handed to ___CxxCallUnwindDelDtor with
              // Module1.lgb, and the exception then reaches the outer finally, which disposes the
              // base.
              if (!copyCompleted) global::Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&global::Module1.lgb)), ((void*)(replacementHandle)));
            }
            NativeHandle = ((void*)(copiedHandle));
            _isOwner = true;
            creationCompleted = true;
            }
            finally
            {
              // creationCompleted is set last, so it is still false after any throw above, which
              // sends control here.
              if (!creationCompleted) base.Dispose(true);
            }
        }

        /// <summary>
        /// Same steps as the one-argument constructor, with the ownership flag supplied by the
        /// caller.
        /// </summary>
        public unsafe OCMeshVS_NodalColorPrsBuilder(void* handle, [MarshalAs(UnmanagedType.U1)] System.Boolean isOwner) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            global::Handle_MeshVS_NodalColorPrsBuilder* replacementHandle = ((global::Handle_MeshVS_NodalColorPrsBuilder*)(global::Module1.wpu(8)));
            global::Handle_MeshVS_NodalColorPrsBuilder* copiedHandle;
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

        public unsafe OCMeshVS_NodalColorPrsBuilder(VelreNex.OCDummy dummy) : 
                base(dummy) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            // No slot is requested on this path.
            NativeHandle = null;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::Handle_MeshVS_NodalColorPrsBuilder* GetHandle() {
            // No check is made; the result is null for a wrapper built from a dummy or from a null
            // slot.
            global::Handle_MeshVS_NodalColorPrsBuilder* result = ((global::Handle_MeshVS_NodalColorPrsBuilder*)NativeHandle);
            return result;
        }

    }
}
