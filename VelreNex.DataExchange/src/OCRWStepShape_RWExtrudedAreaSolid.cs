/*
 * Holds a raw native pointer to a RWStepShape_RWExtrudedAreaSolid object and ties its release to
 * .NET disposal. The pointer is stored exactly as given and is never copied. Both Dispose() and
 * the finalizer end in __OCCleanUp__, and _isOwner records whether this wrapper was handed
 * ownership.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
  public partial class OCRWStepShape_RWExtrudedAreaSolid : System.IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    public unsafe OCRWStepShape_RWExtrudedAreaSolid(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCRWStepShape_RWExtrudedAreaSolid(void* handle, bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    /// <summary>
    /// Builds a wrapper with no native object. NativeHandle is null and _isOwner keeps its default
    /// false.
    /// </summary>
    public unsafe OCRWStepShape_RWExtrudedAreaSolid(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepShape_RWExtrudedAreaSolid* GetHandle()
    {
      return (RWStepShape_RWExtrudedAreaSolid*) this.NativeHandle;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    ~OCRWStepShape_RWExtrudedAreaSolid()
    {
      this.__OCCleanUp__();
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Runs after __OCCleanUp__ so that the finalizer does not call it a second time for the same
      // object.
      System.GC.SuppressFinalize((object) this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      this.__OCCleanUp__();
    }
  }
}
