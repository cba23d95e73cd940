/*
 * Exposes a native object through NativeHandle and lets callers read and write a double stored in
 * its first bytes via ChangeIntersection. The constructors set the pointer and ownership flag, and
 * disposal calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTopBas_TestInterference : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    public unsafe OCTopBas_TestInterference(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCTopBas_TestInterference(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    public unsafe OCTopBas_TestInterference(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0L;
    }

    /// <summary>
    /// The value is not cached: each get and set goes straight to the first eight bytes at
    /// NativeHandle, so the handle must be non-null and point at live native memory.
    /// </summary>
    public unsafe double ChangeIntersection
    {
      get
      {
        return *(double*) this.NativeHandle;
      }
      set
      {
        *(double*) this.NativeHandle = value;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TopBas_TestInterference* GetHandle()
    {
      return (TopBas_TestInterference*) this.NativeHandle;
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
      GC.SuppressFinalize((object) this);
    }
  }
}
