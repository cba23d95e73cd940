/*
 * Stores a raw pointer to a native RWStepBasic_RWProductType and releases it through __OCCleanUp__
 * when disposed. GetHandle hands the pointer back with its native type.
 */
namespace VelreNex {
   using System;
   using System.ComponentModel;
   using System.Reflection.Emit;
   using System.Runtime.ExceptionServices;
   using System.Runtime.InteropServices;
   using System.Security;

public partial class OCRWStepBasic_RWProductType : global::System.IDisposable {
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public void* NativeHandle;
    /// <summary>
    /// Ownership flag: true, caller-chosen, or false depending on which constructor ran.
    /// </summary>
    protected bool _isOwner;

    unsafe public OCRWStepBasic_RWProductType(void *handle) {
        NativeHandle = handle;
        _isOwner = true;
    }

    unsafe public OCRWStepBasic_RWProductType(void *handle, [MarshalAs(UnmanagedType.U1)]
            bool isOwner) {
        NativeHandle = handle;
        _isOwner = isOwner;
    }

    /// <summary>
    /// The OCDummy argument is ignored; the wrapper starts with a null pointer.
    /// </summary>
    unsafe public OCRWStepBasic_RWProductType(OCDummy dummy) {
        NativeHandle = ((void*)0);
    }

    /// <summary>
    /// Hidden from editor completion; returns NativeHandle cast to the native type without any
    /// check.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public RWStepBasic_RWProductType* GetHandle() {
        RWStepBasic_RWProductType* native = ((RWStepBasic_RWProductType*)NativeHandle);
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
        // Both branches call __OCCleanUp__, so the flag does not alter cleanup.
        if (disposing) {
            __OCCleanUp__();
        } else {
            __OCCleanUp__();
        }
    }

    public void Dispose() {
        Dispose(true);
        // Follows the dispose call so this object is not queued for finalization as well.
        global::System.GC.SuppressFinalize(this);
    }
}
}
