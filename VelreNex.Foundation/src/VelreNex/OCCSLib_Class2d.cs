/*
 * Holds an untyped pointer to a native CSLib_Class2d together with an ownership flag, and exposes
 * it again typed through GetHandle. Explicit Dispose and the finalizer both end in __OCCleanUp__,
 * so cleanup runs by one route or the other.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCCSLib_Class2d : IDisposable
  {
    /// <summary>
    /// Address of the wrapped native object; null after the OCDummy constructor.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    /// <summary>
    /// Set to true by default, to the caller's choice by the two-argument constructor, and not set
    /// at all by the dummy form, so it stays false there.
    /// </summary>
    protected bool _isOwner;

    public unsafe OCCSLib_Class2d(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCCSLib_Class2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    /// <summary>
    /// Used by subclasses that store their own pointer after base construction; the dummy value
    /// itself is ignored.
    /// </summary>
    public unsafe OCCSLib_Class2d(OCDummy dummy)
    {
      this.NativeHandle = null;
    }

    /// <summary>
    /// No validation: whatever address was stored comes back, including null.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::CSLib_Class2d* GetHandle()
    {
      global::CSLib_Class2d* result;
      result = ((global::CSLib_Class2d*)this.NativeHandle);
      return result;
    }

    private void DestructorBody()
    {
      __OCCleanUp__();
    }

    private void FinalizerBody()
    {
      __OCCleanUp__();
    }

    ~OCCSLib_Class2d()
    {
      __OCCleanUp__();
    }

    /// <summary>
    /// Both branches make the same call, so the disposing flag does not change what happens.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        __OCCleanUp__();
      }
      else
      {
        __OCCleanUp__();
      }
    }

    /// <summary>
    /// After cleanup, finalization is suppressed so the object is not cleaned up again by the
    /// collector.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
}
