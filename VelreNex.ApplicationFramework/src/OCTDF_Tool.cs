/*
 * Holds a raw pointer to a native tool object, records whether the wrapper owns it, and runs
 * __OCCleanUp__ when disposed or finalized.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex {
  public partial class OCTDF_Tool : IDisposable {
    /// <summary>
    /// Stores the caller's pointer directly, with no copy or incrementn.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// The single-argument constructor sets this to true, the two-argument one takes it from the
    /// caller, and the OCDummy constructor leaves it false.
    /// </summary>
    protected bool _isOwner;

    public unsafe OCTDF_Tool(void* handle) {
      NativeHandle = handle;
      _isOwner = true;
    }

    public unsafe OCTDF_Tool(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) {
      NativeHandle = handle;
      _isOwner = isOwner;
    }

    public unsafe OCTDF_Tool(OCDummy dummy) {
      this.NativeHandle = null;
    }

    ~OCTDF_Tool() {
      // This finalizer path is reached only if Dispose() was never called.
      Dispose(false);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TDF_Tool* GetHandle() {
      var __result = (TDF_Tool*) NativeHandle;
      return __result;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      __OCCleanUp__();
    }

    public void Dispose() {
      Dispose(true);
      // Stops the finalizer so __OCCleanUp__ is not run a second time.
      GC.SuppressFinalize(this);
    }
  }
}
