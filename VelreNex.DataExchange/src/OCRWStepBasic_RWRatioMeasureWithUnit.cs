/*
 * Wraps a native RWStepBasic_RWRatioMeasureWithUnit pointer and an ownership flag. Disposing the
 * wrapper always reaches __OCCleanUp__ exactly once per Dispose call.
 */
namespace VelreNex {
   using System;
   using System.ComponentModel;
   using System.Reflection.Emit;
   using System.Runtime.ExceptionServices;
   using System.Runtime.InteropServices;
   using System.Security;

public partial class OCRWStepBasic_RWRatioMeasureWithUnit : global::System.IDisposable {
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public void* NativeHandle;
    /// <summary>
    /// Defaults to true when only a handle is given, takes the caller's value in the two-argument
    /// constructor, and stays false after the OCDummy constructor.
    /// </summary>
    protected bool _isOwner;

    unsafe public OCRWStepBasic_RWRatioMeasureWithUnit(void *handle) {
        NativeHandle = handle;
        _isOwner = true;
    }

    /// <summary>
    /// The boolean crosses any native boundary as one byte.
    /// </summary>
    unsafe public OCRWStepBasic_RWRatioMeasureWithUnit(void *handle, [MarshalAs(UnmanagedType.U1)]
            bool isOwner) {
        NativeHandle = handle;
        _isOwner = isOwner;
    }

    /// <summary>
    /// Produces a wrapper holding no native object; GetHandle then returns null.
    /// </summary>
    unsafe public OCRWStepBasic_RWRatioMeasureWithUnit(OCDummy dummy) {
        NativeHandle = ((void*)0);
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public RWStepBasic_RWRatioMeasureWithUnit* GetHandle() {
        RWStepBasic_RWRatioMeasureWithUnit* native = ((RWStepBasic_RWRatioMeasureWithUnit*)NativeHandle);
        return native;
    }

    private void CleanUpOnDispose() {
        __OCCleanUp__();
    }

    private void CleanUpOnFinalize() {
        __OCCleanUp__();
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]
            bool disposing) {
        // Identical cleanup on both branches.
        if (disposing) {
            __OCCleanUp__();
        } else {
            __OCCleanUp__();
        }
    }

    public void Dispose() {
        // Dispose(true) first, then finalization is suppressed for this instance.
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }
}
}
