/*
 * Gives managed code a typed wrapper around a native
 * Handle_StepBasic_ProductDefinitionWithAssociatedDocuments. A handle constructor first builds the
 * OCStepBasic_ProductDefinition base through its OCDummy path. It then puts a copy of the 64-bit
 * word at the given handle into the block from Module1.cwns(8), hands that block to Module1.cwnp,
 * and keeps it in the inherited NativeHandle. Any exception triggers base disposal and is
 * rethrown.
 */
namespace VelreNex {
   using System;
   using System.ComponentModel;
   using System.Reflection.Emit;
   using System.Runtime.ExceptionServices;
   using System.Runtime.InteropServices;
   using System.Security;

public class OCStepBasic_ProductDefinitionWithAssociatedDocuments : OCStepBasic_ProductDefinition {
    unsafe public OCStepBasic_ProductDefinitionWithAssociatedDocuments(void *handle) :
            base((OCDummy)null) {
        try {
            Handle_StepBasic_ProductDefinitionWithAssociatedDocuments* native = ((Handle_StepBasic_ProductDefinitionWithAssociatedDocuments*)Module1.cwns(8));
            Handle_StepBasic_ProductDefinitionWithAssociatedDocuments* objectHandle;
            // The handle is read only inside this branch, so with a null block even an invalid
            // handle is left untouched.
            if ((native) != null) {
                *((long*)native) = *((long*)handle);
                // The block is passed as Handle_Standard_Transient*, the only pointer type
                // Module1.cwnp receives here.
                Module1.cwnp(((Handle_Standard_Transient*)native));
                objectHandle = native;
            } else {
                // No exception is raised; the wrapper ends up empty.
                objectHandle = (((Handle_StepBasic_ProductDefinitionWithAssociatedDocuments*)0));
            }
            this.NativeHandle = objectHandle;
            // The one-argument form always marks the wrapper as owner.
            _isOwner = true;
        } catch (global::System.Exception) {
            // Cleans up through the base before rethrowing unchanged with `throw;`.
            base.Dispose(true);
            throw;
        }
    }

    /// <summary>
    /// Differs from the constructor above only in taking _isOwner from the caller.
    /// </summary>
    unsafe public OCStepBasic_ProductDefinitionWithAssociatedDocuments(void *handle, [MarshalAs(UnmanagedType.U1)]
            bool isOwner) :
            base((OCDummy)null) {
        try {
            Handle_StepBasic_ProductDefinitionWithAssociatedDocuments* native = ((Handle_StepBasic_ProductDefinitionWithAssociatedDocuments*)Module1.cwns(8));
            Handle_StepBasic_ProductDefinitionWithAssociatedDocuments* objectHandle;
            if ((native) != null) {
                *((long*)native) = *((long*)handle);
                Module1.cwnp(((Handle_Standard_Transient*)native));
                objectHandle = native;
            } else {
                objectHandle = (((Handle_StepBasic_ProductDefinitionWithAssociatedDocuments*)0));
            }
            this.NativeHandle = objectHandle;
            _isOwner = isOwner;
        } catch (global::System.Exception) {
            base.Dispose(true);
            throw;
        }
    }

    /// <summary>
    /// Passes the dummy to the base unchanged and nulls NativeHandle, the state a derived class's
    /// handle constructor starts from.
    /// </summary>
    unsafe public OCStepBasic_ProductDefinitionWithAssociatedDocuments(OCDummy dummy) :
            base(dummy) {
        try {
            NativeHandle = ((void*)0);
        } catch (global::System.Exception) {
            base.Dispose(true);
            throw;
        }
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public Handle_StepBasic_ProductDefinitionWithAssociatedDocuments* GetHandle() {
        Handle_StepBasic_ProductDefinitionWithAssociatedDocuments* native = ((Handle_StepBasic_ProductDefinitionWithAssociatedDocuments*)NativeHandle);
        return native;
    }
}
}
