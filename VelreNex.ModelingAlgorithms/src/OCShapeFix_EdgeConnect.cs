/*
 * Keeps a raw pointer to a native edge-connecting object and an ownership flag. Explicit Dispose,
 * OnDestroy and OnFinalize all call __OCCleanUp__. The handle is stored as given, and GetHandle
 * only casts it.
 */
using System;

namespace VelreNex
{
  public partial class OCShapeFix_EdgeConnect : IDisposable
  {
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    protected bool _isOwner;

    public unsafe OCShapeFix_EdgeConnect(void* handle)
    {
      NativeHandle = handle;
      _isOwner = (true);
    }

    public unsafe OCShapeFix_EdgeConnect(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
    {
      NativeHandle = handle;
      _isOwner = (isOwner);
    }

    /// <summary>
    /// Sets NativeHandle to null and leaves _isOwner at its default of false.
    /// </summary>
    public unsafe OCShapeFix_EdgeConnect(OCDummy dummy)
    {
      NativeHandle = ((void*)0);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::ShapeFix_EdgeConnect* GetHandle()
    {
      global::ShapeFix_EdgeConnect* result = ((global::ShapeFix_EdgeConnect*)NativeHandle);
      return result;
    }

    void OnDestroy()
    {
      __OCCleanUp__();
    }

    void OnFinalize()
    {
      __OCCleanUp__();
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // Both branches call the same cleanup, so disposing and finalizing release the same things.
      if (disposing)
      {
        __OCCleanUp__();
      }
      else
      {
        __OCCleanUp__();
      }
    }

    public void Dispose()
    {
      // Cleanup runs first, then SuppressFinalize keeps the runtime from finalizing the already
      // disposed object.
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
}
