/*
 * Wraps a native RWStepShape_RWFaceOuterBound pointer in an IDisposable managed object. The
 * address is stored verbatim, and _isOwner tells __OCCleanUp__ whether the native object belongs
 * to this wrapper. Release happens on Dispose() or, failing that, in the finalizer.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
  public partial class OCRWStepShape_RWFaceOuterBound : System.IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    public unsafe OCRWStepShape_RWFaceOuterBound(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    /// <summary>
    /// Pass false when another party keeps responsibility for the native object.
    /// </summary>
    public unsafe OCRWStepShape_RWFaceOuterBound(void* handle, bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    public unsafe OCRWStepShape_RWFaceOuterBound(OCDummy dummy)
    {
      // Creates a wrapper with null NativeHandle and false ownership.
      this.NativeHandle = (void*) 0;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepShape_RWFaceOuterBound* GetHandle()
    {
      return (RWStepShape_RWFaceOuterBound*) this.NativeHandle;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    ~OCRWStepShape_RWFaceOuterBound()
    {
      this.__OCCleanUp__();
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Once disposed explicitly, the object is dropped from finalization so cleanup runs once per
      // Dispose path.
      System.GC.SuppressFinalize((object) this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      this.__OCCleanUp__();
    }
  }
}
