/*
 * Wraps a raw pointer to a native transaction, storing it unchanged, and runs __OCCleanUp__ on
 * disposal or finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex {
  public partial class OCTDF_Transaction : IDisposable {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// Ownership flag: true from the one-argument constructor, caller-supplied in the two-argument
    /// one, and default false from OCDummy.
    /// </summary>
    protected bool _isOwner;

    public unsafe OCTDF_Transaction(void* handle) {
      NativeHandle = handle;
      _isOwner = true;
    }

    public unsafe OCTDF_Transaction(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
      NativeHandle = handle;
      _isOwner = isOwner;
    }

    public unsafe OCTDF_Transaction(OCDummy dummy) {
      this.NativeHandle = null;
    }

    ~OCTDF_Transaction() {
      Dispose(false);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TDF_Transaction* GetHandle() {
      var __result = (TDF_Transaction*) NativeHandle;
      return __result;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      // Cleanup runs the same way whatever value disposing holds.
      __OCCleanUp__();
    }

    public void Dispose() {
      Dispose(true);
      // Suppresses finalization so the finalizer does not repeat the cleanup.
      GC.SuppressFinalize(this);
    }
  }
}
