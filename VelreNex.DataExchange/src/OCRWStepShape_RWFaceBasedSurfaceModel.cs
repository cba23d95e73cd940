/*
 * Wraps a native RWStepShape_RWFaceBasedSurfaceModel pointer for managed callers. The constructors
 * copy only the address, not the object it points to, and record ownership in _isOwner. GetHandle
 * returns that address cast back to its native type, and __OCCleanUp__ runs on Dispose() or
 * finalization.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
  public partial class OCRWStepShape_RWFaceBasedSurfaceModel : System.IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    public unsafe OCRWStepShape_RWFaceBasedSurfaceModel(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCRWStepShape_RWFaceBasedSurfaceModel(void* handle, bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    /// <summary>
    /// NativeHandle is null afterwards and _isOwner is left at false.
    /// </summary>
    public unsafe OCRWStepShape_RWFaceBasedSurfaceModel(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepShape_RWFaceBasedSurfaceModel* GetHandle()
    {
      // Returns null for a wrapper built from OCDummy.
      return (RWStepShape_RWFaceBasedSurfaceModel*) this.NativeHandle;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    ~OCRWStepShape_RWFaceBasedSurfaceModel()
    {
      this.__OCCleanUp__();
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Prevents the finalizer from invoking __OCCleanUp__ again once explicit disposal has done
      // it.
      System.GC.SuppressFinalize((object) this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      this.__OCCleanUp__();
    }
  }
}
