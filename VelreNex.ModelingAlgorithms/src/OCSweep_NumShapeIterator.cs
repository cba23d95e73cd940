/*
 * Holds a native object through the public NativeHandle pointer and records ownership in _isOwner.
 * The handle constructors store the given pointer and the OCDummy one stores null. GetHandle
 * returns the pointer typed, and both Dispose overloads end in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCSweep_NumShapeIterator : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// True after the one-argument constructor, the caller's value after the two-argument one, and
    /// false by default after the OCDummy constructor.
    /// </summary>
    protected bool _isOwner;

    public unsafe OCSweep_NumShapeIterator(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCSweep_NumShapeIterator(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    public unsafe OCSweep_NumShapeIterator(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0L;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Sweep_NumShapeIterator* GetHandle()
    {
      return (Sweep_NumShapeIterator*) this.NativeHandle;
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
