/*
 * Holds a raw pointer to a native explorer object along with an ownership flag. It sends the
 * explicit Dispose, OnDestroy and OnFinalize teardown paths into __OCCleanUp__. The handle
 * constructors store the pointer unchanged, and GetHandle only casts it back to the native type.
 */
using System;

namespace VelreNex
{
  public partial class OCShapeExtend_Explorer : IDisposable
  {
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    protected bool _isOwner;

    public unsafe OCShapeExtend_Explorer(void* handle)
    {
      NativeHandle = handle;
      _isOwner = (true);
    }

    public unsafe OCShapeExtend_Explorer(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
    {
      NativeHandle = handle;
      _isOwner = (isOwner);
    }

    /// <summary>
    /// NativeHandle is null here, and _isOwner keeps its default of false.
    /// </summary>
    public unsafe OCShapeExtend_Explorer(OCDummy dummy)
    {
      NativeHandle = ((void*)0);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::ShapeExtend_Explorer* GetHandle()
    {
      global::ShapeExtend_Explorer* result = ((global::ShapeExtend_Explorer*)NativeHandle);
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
      // Both branches run the same cleanup, so the disposing argument does not change what is
      // released.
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
      Dispose(true);
      // Called after cleanup, so that the runtime does not also finalize an object that was
      // disposed explicitly.
      System.GC.SuppressFinalize(this);
    }
  }
}
