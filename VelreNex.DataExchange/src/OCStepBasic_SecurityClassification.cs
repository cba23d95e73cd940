/*
 * Wraps a native Handle_StepBasic_SecurityClassification directly on OCMMgt_TShared. Handle
 * constructors set up the base through its OCDummy path and take a block from Module1.cwns(8).
 * They copy the first 64-bit word at the caller's handle into it, hand the block to Module1.cwnp,
 * and store it as NativeHandle. The dummy constructor leaves NativeHandle null, and GetHandle
 * reads the field back typed.
 */
namespace VelreNex {
   using System;
   using System.ComponentModel;
   using System.Reflection.Emit;
   using System.Runtime.ExceptionServices;
   using System.Runtime.InteropServices;
   using System.Security;

public class OCStepBasic_SecurityClassification : OCMMgt_TShared {
    unsafe public OCStepBasic_SecurityClassification(void *handle) :
            base((OCDummy)null) {
        try {
            Handle_StepBasic_SecurityClassification* native = ((Handle_StepBasic_SecurityClassification*)Module1.cwns(8));
            Handle_StepBasic_SecurityClassification* objectHandle;
            // The caller's handle is dereferenced only when a block exists, and then it must
            // reference eight readable bytes.
            if ((native) != null) {
                *((long*)native) = *((long*)handle);
                // Called only after the copy has been written into the block.
                Module1.cwnp(((Handle_Standard_Transient*)native));
                objectHandle = native;
            } else {
                // With no block, NativeHandle ends up null and GetHandle returns null.
                objectHandle = (((Handle_StepBasic_SecurityClassification*)0));
            }
            this.NativeHandle = objectHandle;
            _isOwner = true;
        } catch (global::System.Exception) {
            // Any failure disposes through the base and then rethrows the same exception.
            base.Dispose(true);
            throw;
        }
    }

    /// <summary>
    /// Identical steps, with the caller choosing ownership.
    /// </summary>
    unsafe public OCStepBasic_SecurityClassification(void *handle, [MarshalAs(UnmanagedType.U1)]
            bool isOwner) :
            base((OCDummy)null) {
        try {
            Handle_StepBasic_SecurityClassification* native = ((Handle_StepBasic_SecurityClassification*)Module1.cwns(8));
            Handle_StepBasic_SecurityClassification* objectHandle;
            if ((native) != null) {
                *((long*)native) = *((long*)handle);
                Module1.cwnp(((Handle_Standard_Transient*)native));
                objectHandle = native;
            } else {
                objectHandle = (((Handle_StepBasic_SecurityClassification*)0));
            }
            this.NativeHandle = objectHandle;
            _isOwner = isOwner;
        } catch (global::System.Exception) {
            base.Dispose(true);
            throw;
        }
    }

    /// <summary>
    /// Sets no native object; derived constructors can assign one afterwards.
    /// </summary>
    unsafe public OCStepBasic_SecurityClassification(OCDummy dummy) :
            base(dummy) {
        try {
            NativeHandle = ((void*)0);
        } catch (global::System.Exception) {
            base.Dispose(true);
            throw;
        }
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public Handle_StepBasic_SecurityClassification* GetHandle() {
        Handle_StepBasic_SecurityClassification* native = ((Handle_StepBasic_SecurityClassification*)NativeHandle);
        return native;
    }
}
}
