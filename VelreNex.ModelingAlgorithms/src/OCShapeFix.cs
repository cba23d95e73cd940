/*
 * Keeps a raw pointer to a native ShapeFix object and an ownership flag. Explicit Dispose,
 * OnDestroy and OnFinalize all end in __OCCleanUp__. The handle is stored without copying, and
 * GetHandle casts it back.
 */
using System;

namespace VelreNex
{
  public partial class OCShapeFix : IDisposable
  {
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    protected bool _isOwner;

    public unsafe OCShapeFix(void* handle)
    {
      NativeHandle = handle;
      _isOwner = (true);
    }

    public unsafe OCShapeFix(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
    {
      NativeHandle = handle;
      _isOwner = (isOwner);
    }

    /// <summary>
    /// Leaves NativeHandle null, and _isOwner stays at its default of false.
    /// </summary>
    public unsafe OCShapeFix(OCDummy dummy)
    {
      NativeHandle = ((void*)0);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::ShapeFix* GetHandle()
    {
      global::ShapeFix* result = ((global::ShapeFix*)NativeHandle);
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
      // The disposing flag makes no difference, since both branches call the same cleanup.
      if (disposing)
      {
        __OCCleanUp__();
      }
      else
      {
        __OCCleanUp__();
      }
    }

    /// <summary>
    /// Runs cleanup and then suppresses finalization, so that explicit disposal is not followed by
    /// finalizing this object.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
}
