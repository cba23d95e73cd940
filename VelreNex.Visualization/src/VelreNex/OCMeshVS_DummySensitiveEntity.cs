/*
 * Wraps a native MeshVS_DummySensitiveEntity handle for managed callers. The two pointer
 * constructors keep a copy, not the caller's pointer: each gets a slot from Module1.wpu, copies
 * one long from the caller's handle into it, passes the slot to Module1.wps and stores it in
 * NativeHandle, which GetHandle returns. The OCDummy constructor leaves NativeHandle null. A throw
 * during construction makes the constructor call base.Dispose(true) before the exception leaves
 * it.
 */
namespace VelreNex {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCMeshVS_DummySensitiveEntity : VelreNex.OCSelectBasics_SensitiveEntity {
        public unsafe OCMeshVS_DummySensitiveEntity(void* handle) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            // If the slot comes back null, nothing is copied and NativeHandle ends up null, while
            // _isOwner is still set and no exception arises.
            global::Handle_MeshVS_DummySensitiveEntity* replacementHandle = ((global::Handle_MeshVS_DummySensitiveEntity*)(global::Module1.wpu(8)));
            global::Handle_MeshVS_DummySensitiveEntity* copiedHandle;
            bool copyCompleted = false;
            try
            {
            // Reads one long through handle, so handle must point at readable memory; afterwards
            // the slot holds the same value at a different address.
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
              // Runs only if the copy block threw before copyCompleted was set; the slot then goes
              // to ___CxxCallUnwindDelDtor with Module1.lgb, and the exception still reaches the
              // outer finally.
              if (!copyCompleted) global::Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&global::Module1.lgb)), ((void*)(replacementHandle)));
            }
            NativeHandle = ((void*)(copiedHandle));
            _isOwner = true;
            creationCompleted = true;
            }
            finally
            {
              // creationCompleted is set as the last step, so any throw above triggers
              // base.Dispose(true); the exception is not caught and still leaves the constructor.
              if (!creationCompleted) base.Dispose(true);
            }
        }

        /// <summary>
        /// Same copy as the one-argument form, but _isOwner takes the caller's flag instead of
        /// always true.
        /// </summary>
        public unsafe OCMeshVS_DummySensitiveEntity(void* handle, [MarshalAs(UnmanagedType.U1)] System.Boolean isOwner) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            global::Handle_MeshVS_DummySensitiveEntity* replacementHandle = ((global::Handle_MeshVS_DummySensitiveEntity*)(global::Module1.wpu(8)));
            global::Handle_MeshVS_DummySensitiveEntity* copiedHandle;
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

        public unsafe OCMeshVS_DummySensitiveEntity(VelreNex.OCDummy dummy) : 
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
        public unsafe global::Handle_MeshVS_DummySensitiveEntity* GetHandle() {
            // Returns NativeHandle retyped without checks, so it is null after the OCDummy
            // constructor or after a null slot.
            global::Handle_MeshVS_DummySensitiveEntity* result = ((global::Handle_MeshVS_DummySensitiveEntity*)NativeHandle);
            return result;
        }

    }
}
