/*
 * Wraps a native Handle_StepBasic_ProductDefinitionRelationship for managed callers. Each handle
 * constructor takes a block from Module1.cwns(8), copies the 64-bit word at the caller's handle
 * into it, and passes that copy to Module1.cwnp. It then stores the block as NativeHandle. The
 * OCDummy constructor skips all of this, and GetHandle reads the field back typed.
 */
namespace VelreNex {
   using System;
   using System.ComponentModel;
   using System.Reflection.Emit;
   using System.Runtime.ExceptionServices;
   using System.Runtime.InteropServices;
   using System.Security;

public class OCStepBasic_ProductDefinitionRelationship : OCMMgt_TShared {
    unsafe public OCStepBasic_ProductDefinitionRelationship(void *handle) :
            base((OCDummy)null) {
        try {
            Handle_StepBasic_ProductDefinitionRelationship* native = ((Handle_StepBasic_ProductDefinitionRelationship*)Module1.cwns(8));
            Handle_StepBasic_ProductDefinitionRelationship* objectHandle;
            // On a non-null block the caller's handle is dereferenced, so it must point to at
            // least eight readable bytes. On a null block the handle is never read.
            if ((native) != null) {
                *((long*)native) = *((long*)handle);
                // The copied word, not the caller's original, is what gets passed on and stored.
                Module1.cwnp(((Handle_Standard_Transient*)native));
                objectHandle = native;
            } else {
                // The constructor still completes, leaving NativeHandle null so GetHandle returns
                // null.
                objectHandle = (((Handle_StepBasic_ProductDefinitionRelationship*)0));
            }
            this.NativeHandle = objectHandle;
            _isOwner = true;
        } catch (global::System.Exception) {
            // Base Dispose(true) runs before `throw;` rethrows the same exception with its stack
            // trace.
            base.Dispose(true);
            throw;
        }
    }

    /// <summary>
    /// Same steps as the one-argument constructor, but ownership comes from the caller.
    /// </summary>
    unsafe public OCStepBasic_ProductDefinitionRelationship(void *handle, [MarshalAs(UnmanagedType.U1)]
            bool isOwner) :
            base((OCDummy)null) {
        try {
            Handle_StepBasic_ProductDefinitionRelationship* native = ((Handle_StepBasic_ProductDefinitionRelationship*)Module1.cwns(8));
            Handle_StepBasic_ProductDefinitionRelationship* objectHandle;
            if ((native) != null) {
                *((long*)native) = *((long*)handle);
                Module1.cwnp(((Handle_Standard_Transient*)native));
                objectHandle = native;
            } else {
                objectHandle = (((Handle_StepBasic_ProductDefinitionRelationship*)0));
            }
            this.NativeHandle = objectHandle;
            _isOwner = isOwner;
        } catch (global::System.Exception) {
            base.Dispose(true);
            throw;
        }
    }

    /// <summary>
    /// Leaves NativeHandle null so derived constructors can fill it after the base chain runs.
    /// </summary>
    unsafe public OCStepBasic_ProductDefinitionRelationship(OCDummy dummy) :
            base(dummy) {
        try {
            NativeHandle = ((void*)0);
        } catch (global::System.Exception) {
            base.Dispose(true);
            throw;
        }
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public Handle_StepBasic_ProductDefinitionRelationship* GetHandle() {
        Handle_StepBasic_ProductDefinitionRelationship* native = ((Handle_StepBasic_ProductDefinitionRelationship*)NativeHandle);
        return native;
    }
}
}
