/*
 * Wraps a native MeshVS_MapIteratorOfMapOfTwoNodes pointer under OCTCollection_BasicMapIterator.
 * Unlike the handle wrappers, the pointer constructors store the caller's pointer as is, with no
 * copy, so NativeHandle and GetHandle give back the same address the caller passed. The OCDummy
 * constructor stores null.
 */
namespace VelreNex {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public unsafe class OCMeshVS_MapIteratorOfMapOfTwoNodes : OCTCollection_BasicMapIterator {
        public unsafe OCMeshVS_MapIteratorOfMapOfTwoNodes(void* handle) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            // The pointer is kept without a null check; a null argument gives a wrapper whose
            // GetHandle returns null while ownership is still claimed.
            NativeHandle = handle;
            _isOwner = true;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        public unsafe OCMeshVS_MapIteratorOfMapOfTwoNodes(void* handle, [MarshalAs(UnmanagedType.U1)] System.Boolean isOwner) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            NativeHandle = handle;
            // The caller decides ownership here; the one-argument form always claims it.
            _isOwner = isOwner;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        public unsafe OCMeshVS_MapIteratorOfMapOfTwoNodes(VelreNex.OCDummy dummy) : 
                base(dummy) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            // The dummy is passed to the base, and no ownership flag is set in this body.
            NativeHandle = null;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::MeshVS_MapIteratorOfMapOfTwoNodes* GetHandle() {
            // A plain cast of the stored pointer, with no check.
            global::MeshVS_MapIteratorOfMapOfTwoNodes* result = ((global::MeshVS_MapIteratorOfMapOfTwoNodes*)NativeHandle);
            return result;
        }

    }
}
