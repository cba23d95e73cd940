/*
 * Wraps a native SelectBasics_SensitiveEntity handle over OCMMgt_TShared and is the base of
 * OCMeshVS_DummySensitiveEntity. That subclass's constructors enter here through the OCDummy
 * constructor with null, so NativeHandle is null until the derived body stores its own copy. The
 * pointer constructors here copy one long from the caller's handle into a slot from Module1.wpu,
 * call Module1.wps on it and keep the slot in NativeHandle.
 */
namespace VelreNex {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCSelectBasics_SensitiveEntity : VelreNex.OCMMgt_TShared {
        public unsafe OCSelectBasics_SensitiveEntity(void* handle) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            // A null slot is allowed: the copy is skipped and NativeHandle becomes null without an
            // exception.
            global::Handle_SelectBasics_SensitiveEntity* replacementHandle = ((global::Handle_SelectBasics_SensitiveEntity*)(global::Module1.wpu(8)));
            global::Handle_SelectBasics_SensitiveEntity* copiedHandle;
            bool copyCompleted = false;
            try
            {
            // handle is read but not stored; only the slot's address reaches NativeHandle.
            if (replacementHandle != null) {
                *((long*)(replacementHandle)) = *((long*)(handle));
                // The slot is passed as a Handle_Standard_Transient pointer once it holds the
                // copied value.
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
              // Reached only when the copy block threw; the slot then goes to
              // ___CxxCallUnwindDelDtor with Module1.lgb.
              if (!copyCompleted) global::Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&global::Module1.lgb)), ((void*)(replacementHandle)));
            }
            NativeHandle = ((void*)(copiedHandle));
            _isOwner = true;
            creationCompleted = true;
            }
            finally
            {
              // Any throw before the final flag assignment brings control here, and
              // base.Dispose(true) runs before the exception continues.
              if (!creationCompleted) base.Dispose(true);
            }
        }

        public unsafe OCSelectBasics_SensitiveEntity(void* handle, [MarshalAs(UnmanagedType.U1)] System.Boolean isOwner) : 
                base(((VelreNex.OCDummy)(null))) {
            // Always schedule cleanup, even if an exception is thrown somewhere 
            bool creationCompleted = false;
            try
            {
            global::Handle_SelectBasics_SensitiveEntity* replacementHandle = ((global::Handle_SelectBasics_SensitiveEntity*)(global::Module1.wpu(8)));
            global::Handle_SelectBasics_SensitiveEntity* copiedHandle;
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
            // Same as the one-argument form, except that ownership comes from isOwner.
            _isOwner = isOwner;
            creationCompleted = true;
            }
            finally
            {
              if (!creationCompleted) base.Dispose(true);
            }
        }

        /// <summary>
        /// OCMeshVS_DummySensitiveEntity enters here; this constructor forwards the dummy to
        /// OCMMgt_TShared and sets NativeHandle to null.
        /// </summary>
        public unsafe OCSelectBasics_SensitiveEntity(VelreNex.OCDummy dummy) : 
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
        public unsafe global::Handle_SelectBasics_SensitiveEntity* GetHandle() {
            // Returns NativeHandle as the typed handle pointer without checking it.
            global::Handle_SelectBasics_SensitiveEntity* result = ((global::Handle_SelectBasics_SensitiveEntity*)NativeHandle);
            return result;
        }

    }
}
