/*
 * Holds a raw native pointer as given, plus an ownership flag, and releases it through
 * __OCCleanUp__ from either Dispose() or the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex {
  public partial class OCTDocStd : IDisposable {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    public unsafe OCTDocStd(void* handle) {
      NativeHandle = handle;
      _isOwner = true;
    }

    public unsafe OCTDocStd(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
      NativeHandle = handle;
      _isOwner = isOwner;
    }

    /// <summary>
    /// Leaves NativeHandle null and _isOwner false, so GetHandle returns null.
    /// </summary>
    public unsafe OCTDocStd(OCDummy dummy) {
      this.NativeHandle = null;
    }

    ~OCTDocStd() {
      Dispose(false);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TDocStd* GetHandle() {
      var __result = (TDocStd*) NativeHandle;
      return __result;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      // The disposing argument is not consulted; both paths do the same cleanup.
      __OCCleanUp__();
    }

    public void Dispose() {
      Dispose(true);
      // Without this call, the finalizer would later call Dispose(false) again.
      GC.SuppressFinalize(this);
    }
  }
}
