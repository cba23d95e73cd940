/*
 * Wraps a native MeshVS_MapOfTwoNodes pointer, deriving from OCTCollection_BasicMap. The pointer
 * constructors keep the given address directly in NativeHandle without copying it, so the wrapper
 * and the caller refer to the same native object; the OCDummy constructor keeps null instead.
 */
namespace VelreNex {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public unsafe class OCMeshVS_MapOfTwoNodes : OCTCollection_BasicMap {
        public unsafe OCMeshVS_MapOfTwoNodes(void* handle) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            // No copy or null check happens; passing null yields a wrapper with a null
            // NativeHandle that still claims ownership.
            NativeHandle = handle;
            _isOwner = true;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        public unsafe OCMeshVS_MapOfTwoNodes(void* handle, [MarshalAs(UnmanagedType.U1)] System.Boolean isOwner) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            NativeHandle = handle;
            // Ownership follows the caller's flag; only the one-argument form forces it to true.
            _isOwner = isOwner;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        public unsafe OCMeshVS_MapOfTwoNodes(VelreNex.OCDummy dummy) : 
                base(dummy) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            // Only null is stored, and no ownership flag is set here.
            NativeHandle = null;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::MeshVS_MapOfTwoNodes* GetHandle() {
            // Returns the stored address unchanged, or null after the OCDummy constructor.
            global::MeshVS_MapOfTwoNodes* result = ((global::MeshVS_MapOfTwoNodes*)NativeHandle);
            return result;
        }

    }
}
