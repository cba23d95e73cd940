/*
 * Stores an untyped native pointer together with an ownership flag and returns it as TCollection*
 * through GetHandle. Construction only assigns fields, and Dispose, Destroy and FinalizeNative all
 * lead to the same __OCCleanUp__ call.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTCollection : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// This is true for the one-argument constructor, the caller's choice for the two-argument one,
    /// and left false by the OCDummy constructor.
    /// </summary>
    protected bool _isOwner;

    public unsafe OCTCollection(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCTCollection(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    public unsafe OCTCollection(OCDummy dummy)
    {
      // The dummy argument is ignored, and the result wraps a null pointer.
      this.NativeHandle = (void*) 0L;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TCollection* GetHandle()
    {
      TCollection* nativeHandle = (TCollection*) this.NativeHandle;
      return nativeHandle;
    }

    private void Destroy()
    {
      this.__OCCleanUp__();
    }

    private void FinalizeNative()
    {
      this.__OCCleanUp__();
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The disposing value does not matter because both branches clean up identically.
      if (disposing)
        this.__OCCleanUp__();
      else
        this.__OCCleanUp__();
    }

    public void Dispose() {
      this.Dispose(true);
      // This runs after cleanup so the runtime will not finalize this instance later.
      GC.SuppressFinalize((object) this);
    }
  }
}
