/*
 * Keeps a native RWStepShape_RWFace pointer alongside an ownership flag. Cleanup goes through
 * __OCCleanUp__ from either Dispose() or the finalizer. The stored address is never altered by
 * this class after construction.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
  public partial class OCRWStepShape_RWFace : System.IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    /// <summary>
    /// Assumes ownership. Use the two-argument form when the native object belongs to someone else.
    /// </summary>
    public unsafe OCRWStepShape_RWFace(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCRWStepShape_RWFace(void* handle, bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    public unsafe OCRWStepShape_RWFace(OCDummy dummy)
    {
      // Produces an empty wrapper: null handle, ownership flag false.
      this.NativeHandle = (void*) 0;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepShape_RWFace* GetHandle()
    {
      return (RWStepShape_RWFace*) this.NativeHandle;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    ~OCRWStepShape_RWFace()
    {
      this.__OCCleanUp__();
    }

    public void Dispose()
    {
      // The disposing argument is true here and false on no path shown. Both routes reach the same
      // cleanup call.
      this.Dispose(true);
      System.GC.SuppressFinalize((object) this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      this.__OCCleanUp__();
    }
  }
}
