/*
 * Holds an untyped pointer to a native RWStepBasic_RWProductDefinitionWithAssociatedDocuments
 * object together with an ownership flag. Disposal, explicit or otherwise, funnels into one
 * __OCCleanUp__ call.
 */
namespace VelreNex {
   using System;
   using System.ComponentModel;
   using System.Reflection.Emit;
   using System.Runtime.ExceptionServices;
   using System.Runtime.InteropServices;
   using System.Security;

public partial class OCRWStepBasic_RWProductDefinitionWithAssociatedDocuments : global::System.IDisposable {
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public void* NativeHandle;
    /// <summary>
    /// Records whether this wrapper was handed ownership of the pointer. It is never read in this
    /// class.
    /// </summary>
    protected bool _isOwner;

    unsafe public OCRWStepBasic_RWProductDefinitionWithAssociatedDocuments(void *handle) {
        NativeHandle = handle;
        _isOwner = true;
    }

    /// <summary>
    /// The ownership flag is marshalled as a single byte.
    /// </summary>
    unsafe public OCRWStepBasic_RWProductDefinitionWithAssociatedDocuments(void *handle, [MarshalAs(UnmanagedType.U1)]
            bool isOwner) {
        NativeHandle = handle;
        _isOwner = isOwner;
    }

    unsafe public OCRWStepBasic_RWProductDefinitionWithAssociatedDocuments(OCDummy dummy) {
        NativeHandle = ((void*)0);
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public RWStepBasic_RWProductDefinitionWithAssociatedDocuments* GetHandle() {
        RWStepBasic_RWProductDefinitionWithAssociatedDocuments* native = ((RWStepBasic_RWProductDefinitionWithAssociatedDocuments*)NativeHandle);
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
        // The disposing argument selects between two identical calls, so both paths clean up the
        // same way.
        if (disposing) {
            __OCCleanUp__();
        } else {
            __OCCleanUp__();
        }
    }

    /// <summary>
    /// Public entry point: runs the shared cleanup, then suppresses finalization of this instance.
    /// </summary>
    public void Dispose() {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }
}
}
