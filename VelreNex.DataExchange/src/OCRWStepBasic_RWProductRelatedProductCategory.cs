/*
 * Keeps a pointer to a native RWStepBasic_RWProductRelatedProductCategory as NativeHandle and
 * exposes it typed through GetHandle. IDisposable routes disposal to __OCCleanUp__.
 */
namespace VelreNex {
   using System;
   using System.ComponentModel;
   using System.Reflection.Emit;
   using System.Runtime.ExceptionServices;
   using System.Runtime.InteropServices;
   using System.Security;

public partial class OCRWStepBasic_RWProductRelatedProductCategory : global::System.IDisposable {
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public void* NativeHandle;
    /// <summary>
    /// True for the one-argument handle constructor, caller-supplied for the two-argument one, and
    /// false by default after the OCDummy constructor.
    /// </summary>
    protected bool _isOwner;

    unsafe public OCRWStepBasic_RWProductRelatedProductCategory(void *handle) {
        NativeHandle = handle;
        _isOwner = true;
    }

    unsafe public OCRWStepBasic_RWProductRelatedProductCategory(void *handle, [MarshalAs(UnmanagedType.U1)]
            bool isOwner) {
        NativeHandle = handle;
        _isOwner = isOwner;
    }

    /// <summary>
    /// Builds an empty wrapper: NativeHandle is null and nothing else is set.
    /// </summary>
    unsafe public OCRWStepBasic_RWProductRelatedProductCategory(OCDummy dummy) {
        NativeHandle = ((void*)0);
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    unsafe public RWStepBasic_RWProductRelatedProductCategory* GetHandle() {
        // A plain reinterpretation of the stored pointer; no validation or ownership change
        // happens here.
        RWStepBasic_RWProductRelatedProductCategory* native = ((RWStepBasic_RWProductRelatedProductCategory*)NativeHandle);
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
        // Disposing or not, the same cleanup call runs.
        if (disposing) {
            __OCCleanUp__();
        } else {
            __OCCleanUp__();
        }
    }

    public void Dispose() {
        Dispose(true);
        // Stops the garbage collector from finalizing this object once Dispose(true) has run.
        global::System.GC.SuppressFinalize(this);
    }
}
}
