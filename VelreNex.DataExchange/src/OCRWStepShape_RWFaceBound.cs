/*
 * Stores a native RWStepShape_RWFaceBound pointer together with whether this wrapper owns it.
 * Disposal and finalization both route to __OCCleanUp__, and GetHandle casts the stored address
 * back to its native type.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
  public partial class OCRWStepShape_RWFaceBound : System.IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    /// <summary>
    /// Treats the wrapper as owner of the pointer it receives.
    /// </summary>
    public unsafe OCRWStepShape_RWFaceBound(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCRWStepShape_RWFaceBound(void* handle, bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    public unsafe OCRWStepShape_RWFaceBound(OCDummy dummy)
    {
      // An empty wrapper: GetHandle yields null and _isOwner stays false.
      this.NativeHandle = (void*) 0;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepShape_RWFaceBound* GetHandle()
    {
      return (RWStepShape_RWFaceBound*) this.NativeHandle;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    ~OCRWStepShape_RWFaceBound()
    {
      this.__OCCleanUp__();
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Without this call the finalizer would run __OCCleanUp__ again after Dispose.
      System.GC.SuppressFinalize((object) this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      this.__OCCleanUp__();
    }
  }
}
