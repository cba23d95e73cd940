/*
 * Wraps a native Handle_StepBasic_ProductRelatedProductCategory. Handle constructors start the
 * OCStepBasic_ProductCategory base with a null OCDummy. They then copy one 64-bit word from the
 * caller's handle into the block returned by Module1.cwns(8), pass that block to Module1.cwnp, and
 * store it as NativeHandle. OCStepBasic_ProductType derives from this class and relies on its
 * OCDummy constructor to start with a null handle.
 */
namespace VelreNex {
   using System;
   using System.ComponentModel;
   using System.Reflection.Emit;
   using System.Runtime.ExceptionServices;
   using System.Runtime.InteropServices;
   using System.Security;

public class OCStepBasic_ProductRelatedProductCategory : OCStepBasic_ProductCategory {
    unsafe public OCStepBasic_ProductRelatedProductCategory(void *handle) :
            base((OCDummy)null) {
        try {
            Handle_StepBasic_ProductRelatedProductCategory* native = ((Handle_StepBasic_ProductRelatedProductCategory*)Module1.cwns(8));
            Handle_StepBasic_ProductRelatedProductCategory* objectHandle;
            // The caller's handle is read here, so it must reference at least eight readable bytes
            // whenever the block is non-null.
            if ((native) != null) {
                *((long*)native) = *((long*)handle);
                // Runs on the copy after the word has been written, never on an empty block.
                Module1.cwnp(((Handle_Standard_Transient*)native));
                objectHandle = native;
            } else {
                // NativeHandle becomes null and GetHandle will return null.
                objectHandle = (((Handle_StepBasic_ProductRelatedProductCategory*)0));
            }
            this.NativeHandle = objectHandle;
            _isOwner = true;
        } catch (global::System.Exception) {
            // The base is disposed before the original exception propagates, with its stack trace
            // preserved by `throw;`.
            base.Dispose(true);
            throw;
        }
    }

    /// <summary>
    /// Identical to the one-argument constructor except that the ownership flag comes from the
    /// caller.
    /// </summary>
    unsafe public OCStepBasic_ProductRelatedProductCategory(void *handle, [MarshalAs(UnmanagedType.U1)]
            bool isOwner) :
            base((OCDummy)null) {
        try {
            Handle_StepBasic_ProductRelatedProductCategory* native = ((Handle_StepBasic_ProductRelatedProductCategory*)Module1.cwns(8));
            Handle_StepBasic_ProductRelatedProductCategory* objectHandle;
            if ((native) != null) {
                *((long*)native) = *((long*)handle);
                Module1.cwnp(((Handle_Standard_Transient*)native));
                objectHandle = native;
            } else {
                objectHandle = (((Handle_StepBasic_ProductRelatedProductCategory*)0));
            }
            this.NativeHandle = objectHandle;
            _isOwner = isOwner;
        } catch (global::System.Exception) {
            base.Dispose(true);
            throw;
        }
    }

    /// <summary>
    /// OCStepBasic_ProductType's handle constructors reach this constructor through
    /// base((OCDummy)null). It nulls NativeHandle, which the derived constructor then overwrites.
    /// </summary>
    unsafe public OCStepBasic_ProductRelatedProductCategory(OCDummy dummy) :
            base(dummy) {
        try {
            NativeHandle = ((void*)0);
        } catch (global::System.Exception) {
            base.Dispose(true);
            throw;
        }
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public Handle_StepBasic_ProductRelatedProductCategory* GetHandle() {
        Handle_StepBasic_ProductRelatedProductCategory* native = ((Handle_StepBasic_ProductRelatedProductCategory*)NativeHandle);
        return native;
    }
}
}
