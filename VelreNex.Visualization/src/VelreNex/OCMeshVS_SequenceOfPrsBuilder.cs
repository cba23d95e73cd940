/*
 * Wraps a native MeshVS_SequenceOfPrsBuilder pointer under OCTCollection_BaseSequence. The pointer
 * constructors store the given address directly with no copy, so GetHandle returns exactly what
 * was passed in; the OCDummy constructor stores null.
 */
namespace VelreNex {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public unsafe class OCMeshVS_SequenceOfPrsBuilder : OCTCollection_BaseSequence {
        public unsafe OCMeshVS_SequenceOfPrsBuilder(void* handle) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            // The pointer is kept as passed, null included, and ownership is claimed regardless.
            NativeHandle = handle;
            _isOwner = true;
            creationCompleted = true;
            }
            finally
            {
              // Since creationCompleted is set right after the two assignments, base.Dispose(true)
              // runs only if they throw.
              if (!creationCompleted) base.Dispose(true);
            }
        }

        public unsafe OCMeshVS_SequenceOfPrsBuilder(void* handle, [MarshalAs(UnmanagedType.U1)] System.Boolean isOwner) : 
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

        public unsafe OCMeshVS_SequenceOfPrsBuilder(VelreNex.OCDummy dummy) : 
                base(dummy) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            // No ownership flag is set on this path.
            NativeHandle = null;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::MeshVS_SequenceOfPrsBuilder* GetHandle() {
            // Unchecked cast; the address equals the constructor argument.
            global::MeshVS_SequenceOfPrsBuilder* result = ((global::MeshVS_SequenceOfPrsBuilder*)NativeHandle);
            return result;
        }

    }
}
