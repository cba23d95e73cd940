/*
 * Wraps a native Handle_StepBasic_RoleAssociation directly on OCMMgt_TShared. A handle constructor
 * builds the base with a null OCDummy and obtains a block from Module1.cwns(8). It copies one
 * 64-bit word from the caller's handle into the block, passes it to Module1.cwnp, and records it
 * in NativeHandle with an ownership flag. An exception disposes the base and is rethrown.
 */
namespace VelreNex {
   using System;
   using System.ComponentModel;
   using System.Reflection.Emit;
   using System.Runtime.ExceptionServices;
   using System.Runtime.InteropServices;
   using System.Security;

public class OCStepBasic_RoleAssociation : OCMMgt_TShared {
    unsafe public OCStepBasic_RoleAssociation(void *handle) :
            base((OCDummy)null) {
        try {
            Handle_StepBasic_RoleAssociation* native = ((Handle_StepBasic_RoleAssociation*)Module1.cwns(8));
            Handle_StepBasic_RoleAssociation* objectHandle;
            // The caller's handle is read only here and must then point to at least eight readable
            // bytes.
            if ((native) != null) {
                *((long*)native) = *((long*)handle);
                // The copy is passed as Handle_Standard_Transient*.
                Module1.cwnp(((Handle_Standard_Transient*)native));
                objectHandle = native;
            } else {
                // Leaves the wrapper empty rather than failing.
                objectHandle = (((Handle_StepBasic_RoleAssociation*)0));
            }
            this.NativeHandle = objectHandle;
            // The one-argument constructor always claims ownership.
            _isOwner = true;
        } catch (global::System.Exception) {
            // Base disposal first, then `throw;` keeps the original exception and stack trace.
            base.Dispose(true);
            throw;
        }
    }

    /// <summary>
    /// Same as above, but _isOwner comes from the caller.
    /// </summary>
    unsafe public OCStepBasic_RoleAssociation(void *handle, [MarshalAs(UnmanagedType.U1)]
            bool isOwner) :
            base((OCDummy)null) {
        try {
            Handle_StepBasic_RoleAssociation* native = ((Handle_StepBasic_RoleAssociation*)Module1.cwns(8));
            Handle_StepBasic_RoleAssociation* objectHandle;
            if ((native) != null) {
                *((long*)native) = *((long*)handle);
                Module1.cwnp(((Handle_Standard_Transient*)native));
                objectHandle = native;
            } else {
                objectHandle = (((Handle_StepBasic_RoleAssociation*)0));
            }
            this.NativeHandle = objectHandle;
            _isOwner = isOwner;
        } catch (global::System.Exception) {
            base.Dispose(true);
            throw;
        }
    }

    /// <summary>
    /// Null NativeHandle, for use as the starting point of a derived constructor.
    /// </summary>
    unsafe public OCStepBasic_RoleAssociation(OCDummy dummy) :
            base(dummy) {
        try {
            NativeHandle = ((void*)0);
        } catch (global::System.Exception) {
            base.Dispose(true);
            throw;
        }
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public Handle_StepBasic_RoleAssociation* GetHandle() {
        Handle_StepBasic_RoleAssociation* native = ((Handle_StepBasic_RoleAssociation*)NativeHandle);
        return native;
    }
}
}
