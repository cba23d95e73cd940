/*
 * Wraps a native MeshVS_MeshOwner handle for managed code, deriving from OCSelectMgr_EntityOwner.
 * The pointer constructors do not keep the caller's address: each gets a slot from Module1.wpu,
 * copies one long from handle into it, passes it to Module1.wps and stores the slot in
 * NativeHandle, which GetHandle hands back. The OCDummy constructor stores null. If construction
 * throws, base.Dispose(true) runs before the exception leaves.
 */
namespace VelreNex {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCMeshVS_MeshOwner : VelreNex.OCSelectMgr_EntityOwner {
        /// <summary>
        /// The base is entered through its OCDummy constructor with null, and this body then sets
        /// NativeHandle and always claims ownership.
        /// </summary>
        public unsafe OCMeshVS_MeshOwner(void* handle) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            global::Handle_MeshVS_MeshOwner* replacementHandle = ((global::Handle_MeshVS_MeshOwner*)(global::Module1.wpu(8)));
            global::Handle_MeshVS_MeshOwner* copiedHandle;
            bool copyCompleted = false;
            try
            {
            // When wpu yields null, the copy is skipped; the wrapper is still built with a null
            // NativeHandle, and no exception is raised.
            if (replacementHandle != null) {
                *((long*)(replacementHandle)) = *((long*)(handle));
                // Follows the copy, so wps receives the slot already holding the caller's value,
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
              // Entered only if the copy block threw; the slot is passed with Module1.lgb to
              // ___CxxCallUnwindDelDtor, then the exception flows on to the outer finally.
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

        public unsafe OCMeshVS_MeshOwner(void* handle, [MarshalAs(UnmanagedType.U1)] System.Boolean isOwner) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            global::Handle_MeshVS_MeshOwner* replacementHandle = ((global::Handle_MeshVS_MeshOwner*)(global::Module1.wpu(8)));
            global::Handle_MeshVS_MeshOwner* copiedHandle;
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
            // The only difference from the one-argument form is that ownership comes from isOwner.
            _isOwner = isOwner;
            creationCompleted = true;
            }
            finally
            {
              // Reached with creationCompleted false for any throw above, so base.Dispose(true)
              // runs, after the inner finally when the copy itself failed.
              if (!creationCompleted) base.Dispose(true);
            }
        }

        public unsafe OCMeshVS_MeshOwner(VelreNex.OCDummy dummy) : 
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
        public unsafe global::Handle_MeshVS_MeshOwner* GetHandle() {
            global::Handle_MeshVS_MeshOwner* result = ((global::Handle_MeshVS_MeshOwner*)NativeHandle);
            return result;
        }

    }
}
