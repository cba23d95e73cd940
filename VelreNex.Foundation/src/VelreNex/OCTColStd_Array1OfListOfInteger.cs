/*
 * Wraps a pointer to a native array of integer lists. The constructors record the pointer and
 * ownership flag, GetHandle casts it back to TColStd_Array1OfListOfInteger*, and each disposal
 * route funnels into __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTColStd_Array1OfListOfInteger : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    public unsafe OCTColStd_Array1OfListOfInteger(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCTColStd_Array1OfListOfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    /// <summary>
    /// The OCDummy argument is ignored. The result holds a null NativeHandle, so GetHandle returns
    /// null for it.
    /// </summary>
    public unsafe OCTColStd_Array1OfListOfInteger(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0L;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TColStd_Array1OfListOfInteger* GetHandle()
    {
      TColStd_Array1OfListOfInteger* nativeHandle = (TColStd_Array1OfListOfInteger*) this.NativeHandle;
      // No copy is made: the returned pointer is the same address passed to the constructor.
      return nativeHandle;
    }

    private void Destroy()
    {
      this.__OCCleanUp__();
    }

    private void FinalizeNative()
    {
      this.__OCCleanUp__();
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Both branches are identical, so the value of disposing has no effect here.
      if (disposing)
        this.__OCCleanUp__();
      else
        this.__OCCleanUp__();
    }

    public void Dispose() {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
