/*
 * Wraps a native Handle_StepBasic_ProductType on top of OCStepBasic_ProductRelatedProductCategory.
 * A handle constructor first runs the base chain through its OCDummy constructors, which leave
 * NativeHandle null. It then copies one 64-bit word from the caller's handle into the block from
 * Module1.cwns(8), passes that block to Module1.cwnp, and stores it.
 */
namespace VelreNex {
   using System;
   using System.ComponentModel;
   using System.Reflection.Emit;
   using System.Runtime.ExceptionServices;
   using System.Runtime.InteropServices;
   using System.Security;

public class OCStepBasic_ProductType : OCStepBasic_ProductRelatedProductCategory {
    unsafe public OCStepBasic_ProductType(void *handle) :
            base((OCDummy)null) {
        try {
            Handle_StepBasic_ProductType* native = ((Handle_StepBasic_ProductType*)Module1.cwns(8));
            Handle_StepBasic_ProductType* objectHandle;
            // The handle is dereferenced only when a block was obtained; at least eight readable
            // bytes are required there.
            if ((native) != null) {
                *((long*)native) = *((long*)handle);
                Module1.cwnp(((Handle_Standard_Transient*)native));
                objectHandle = native;
            } else {
                // The wrapper keeps the null set by the base chain.
                objectHandle = (((Handle_StepBasic_ProductType*)0));
            }
            this.NativeHandle = objectHandle;
            _isOwner = true;
        } catch (global::System.Exception) {
            // Rethrows the same exception after base disposal.
            base.Dispose(true);
            throw;
        }
    }

    /// <summary>
    /// Same steps, with ownership supplied by the caller.
    /// </summary>
    unsafe public OCStepBasic_ProductType(void *handle, [MarshalAs(UnmanagedType.U1)]
            bool isOwner) :
            base((OCDummy)null) {
        try {
            Handle_StepBasic_ProductType* native = ((Handle_StepBasic_ProductType*)Module1.cwns(8));
            Handle_StepBasic_ProductType* objectHandle;
            if ((native) != null) {
                *((long*)native) = *((long*)handle);
                Module1.cwnp(((Handle_Standard_Transient*)native));
                objectHandle = native;
            } else {
                objectHandle = (((Handle_StepBasic_ProductType*)0));
            }
            this.NativeHandle = objectHandle;
            _isOwner = isOwner;
        } catch (global::System.Exception) {
            base.Dispose(true);
            throw;
        }
    }

    /// <summary>
    /// Forwards the dummy up the chain and keeps NativeHandle null.
    /// </summary>
    unsafe public OCStepBasic_ProductType(OCDummy dummy) :
            base(dummy) {
        try {
            NativeHandle = ((void*)0);
        } catch (global::System.Exception) {
            base.Dispose(true);
            throw;
        }
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public Handle_StepBasic_ProductType* GetHandle() {
        Handle_StepBasic_ProductType* native = ((Handle_StepBasic_ProductType*)NativeHandle);
        return native;
    }
}
}
