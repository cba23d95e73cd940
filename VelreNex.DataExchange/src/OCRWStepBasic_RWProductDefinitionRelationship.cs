/*
 * Wraps a raw pointer to a native RWStepBasic_RWProductDefinitionRelationship object behind
 * IDisposable. GetHandle reads the stored pointer back as that type, and every disposal path ends
 * in __OCCleanUp__.
 */
namespace VelreNex {
   using System;
   using System.ComponentModel;
   using System.Reflection.Emit;
   using System.Runtime.ExceptionServices;
   using System.Runtime.InteropServices;
   using System.Security;

public partial class OCRWStepBasic_RWProductDefinitionRelationship : global::System.IDisposable {
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public void* NativeHandle;
    /// <summary>
    /// Set to true by the single-handle constructor and chosen by the caller in the two-argument
    /// one. The OCDummy constructor leaves it at the bool default of false.
    /// </summary>
    protected bool _isOwner;

    unsafe public OCRWStepBasic_RWProductDefinitionRelationship(void *handle) {
        NativeHandle = handle;
        _isOwner = true;
    }

    unsafe public OCRWStepBasic_RWProductDefinitionRelationship(void *handle, [MarshalAs(UnmanagedType.U1)]
            bool isOwner) {
        NativeHandle = handle;
        _isOwner = isOwner;
    }

    /// <summary>
    /// The resulting wrapper has a null NativeHandle, so GetHandle on it returns null.
    /// </summary>
    unsafe public OCRWStepBasic_RWProductDefinitionRelationship(OCDummy dummy) {
        NativeHandle = ((void*)0);
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public RWStepBasic_RWProductDefinitionRelationship* GetHandle() {
        RWStepBasic_RWProductDefinitionRelationship* native = ((RWStepBasic_RWProductDefinitionRelationship*)NativeHandle);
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
        // Both branches run the same cleanup, so the disposing flag does not change what happens.
        if (disposing) {
            __OCCleanUp__();
        } else {
            __OCCleanUp__();
        }
    }

    public void Dispose() {
        Dispose(true);
        // Runs only after Dispose(true) has finished, and tells the garbage collector not to
        // finalize this object as well.
        global::System.GC.SuppressFinalize(this);
    }
}
}
