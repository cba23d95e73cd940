/*
 * Wraps a native RWStepShape_RWExtrudedFaceSolid pointer in an IDisposable object. The pointer
 * constructors store the address unchanged, and GetHandle hands it back with its native type.
 * Explicit Dispose() and finalization both release it through __OCCleanUp__.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
  public partial class OCRWStepShape_RWExtrudedFaceSolid : System.IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    public unsafe OCRWStepShape_RWExtrudedFaceSolid(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    /// <summary>
    /// isOwner is stored for __OCCleanUp__ to consult. The one-argument form always passes true.
    /// </summary>
    public unsafe OCRWStepShape_RWExtrudedFaceSolid(void* handle, bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    /// <summary>
    /// Leaves NativeHandle null and _isOwner false, so GetHandle returns null.
    /// </summary>
    public unsafe OCRWStepShape_RWExtrudedFaceSolid(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepShape_RWExtrudedFaceSolid* GetHandle()
    {
      return (RWStepShape_RWExtrudedFaceSolid*) this.NativeHandle;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    ~OCRWStepShape_RWExtrudedFaceSolid()
    {
      this.__OCCleanUp__();
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Once Dispose has run, the finalizer is taken off the queue and cannot repeat the cleanup.
      System.GC.SuppressFinalize((object) this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      this.__OCCleanUp__();
    }
  }
}
