/*
 * Holds a native RWStepShape_RWFaceSurface pointer with an ownership flag. Dispose() and the
 * finalizer both call __OCCleanUp__, and GetHandle exposes the stored address as the native type.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
  public partial class OCRWStepShape_RWFaceSurface : System.IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    /// <summary>
    /// Defaults ownership to true.
    /// </summary>
    public unsafe OCRWStepShape_RWFaceSurface(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCRWStepShape_RWFaceSurface(void* handle, bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    public unsafe OCRWStepShape_RWFaceSurface(OCDummy dummy)
    {
      // Leaves the wrapper empty, with a null NativeHandle and _isOwner false.
      this.NativeHandle = (void*) 0;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepShape_RWFaceSurface* GetHandle()
    {
      return (RWStepShape_RWFaceSurface*) this.NativeHandle;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    ~OCRWStepShape_RWFaceSurface()
    {
      this.__OCCleanUp__();
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Keeps the finalizer from calling __OCCleanUp__ after Dispose already did.
      System.GC.SuppressFinalize((object) this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      this.__OCCleanUp__();
    }
  }
}
