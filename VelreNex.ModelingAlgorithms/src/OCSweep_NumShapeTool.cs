/*
 * Keeps a pointer to a native object plus an ownership flag; the constructors set them, GetHandle
 * returns the pointer typed, and disposal routes through Dispose(bool) to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCSweep_NumShapeTool : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    public unsafe OCSweep_NumShapeTool(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCSweep_NumShapeTool(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    public unsafe OCSweep_NumShapeTool(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0L;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Sweep_NumShapeTool* GetHandle()
    {
      return (Sweep_NumShapeTool*) this.NativeHandle;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.__OCCleanUp__();
      }
      else
      {
        this.__OCCleanUp__();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Tells the runtime not to run a finalizer for this object once cleanup has been done here.
      GC.SuppressFinalize((object) this);
    }
  }
}
