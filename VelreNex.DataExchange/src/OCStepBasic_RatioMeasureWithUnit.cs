/*
 * Wraps a native Handle_StepBasic_RatioMeasureWithUnit on top of OCStepBasic_MeasureWithUnit.
 * Handle constructors build the base with a null OCDummy and take a block from Module1.cwns(8).
 * They write the 64-bit word found at the given handle into it, pass the block to Module1.cwnp as
 * Handle_Standard_Transient*, and store it as NativeHandle. If anything throws, the base is
 * disposed first.
 */
namespace VelreNex {
   using System;
   using System.ComponentModel;
   using System.Reflection.Emit;
   using System.Runtime.ExceptionServices;
   using System.Runtime.InteropServices;
   using System.Security;

public class OCStepBasic_RatioMeasureWithUnit : OCStepBasic_MeasureWithUnit {
    unsafe public OCStepBasic_RatioMeasureWithUnit(void *handle) :
            base((OCDummy)null) {
        try {
            Handle_StepBasic_RatioMeasureWithUnit* native = ((Handle_StepBasic_RatioMeasureWithUnit*)Module1.cwns(8));
            Handle_StepBasic_RatioMeasureWithUnit* objectHandle;
            // A non-null block means the caller's handle is read, so it needs at least eight
            // readable bytes; a null block skips that read.
            if ((native) != null) {
                *((long*)native) = *((long*)handle);
                // Receives the filled copy, so the word is already in place when Module1.cwnp sees
                // it.
                Module1.cwnp(((Handle_Standard_Transient*)native));
                objectHandle = native;
            } else {
                // NativeHandle stays null, which GetHandle passes straight through.
                objectHandle = (((Handle_StepBasic_RatioMeasureWithUnit*)0));
            }
            this.NativeHandle = objectHandle;
            _isOwner = true;
        } catch (global::System.Exception) {
            // Cleanup happens before `throw;` re-raises the original exception.
            base.Dispose(true);
            throw;
        }
    }

    /// <summary>
    /// Only the source of _isOwner differs from the constructor above.
    /// </summary>
    unsafe public OCStepBasic_RatioMeasureWithUnit(void *handle, [MarshalAs(UnmanagedType.U1)]
            bool isOwner) :
            base((OCDummy)null) {
        try {
            Handle_StepBasic_RatioMeasureWithUnit* native = ((Handle_StepBasic_RatioMeasureWithUnit*)Module1.cwns(8));
            Handle_StepBasic_RatioMeasureWithUnit* objectHandle;
            if ((native) != null) {
                *((long*)native) = *((long*)handle);
                Module1.cwnp(((Handle_Standard_Transient*)native));
                objectHandle = native;
            } else {
                objectHandle = (((Handle_StepBasic_RatioMeasureWithUnit*)0));
            }
            this.NativeHandle = objectHandle;
            _isOwner = isOwner;
        } catch (global::System.Exception) {
            base.Dispose(true);
            throw;
        }
    }

    /// <summary>
    /// Starts with a null NativeHandle so a derived handle constructor can assign its own block.
    /// </summary>
    unsafe public OCStepBasic_RatioMeasureWithUnit(OCDummy dummy) :
            base(dummy) {
        try {
            NativeHandle = ((void*)0);
        } catch (global::System.Exception) {
            base.Dispose(true);
            throw;
        }
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public Handle_StepBasic_RatioMeasureWithUnit* GetHandle() {
        Handle_StepBasic_RatioMeasureWithUnit* native = ((Handle_StepBasic_RatioMeasureWithUnit*)NativeHandle);
        return native;
    }
}
}
