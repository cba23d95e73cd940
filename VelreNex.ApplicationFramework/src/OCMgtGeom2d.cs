/*
 * Holds a raw pointer to a native MgtGeom2d object. Dispose and the finalizer both route to
 * __OCCleanUp__. The constructors store the given pointer as it is, with no copy and no reference
 * count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
  public partial class OCMgtGeom2d : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    public unsafe OCMgtGeom2d(void* handle)
    {
      NativeHandle = handle; // Store handle
      _isOwner = true;
    }

    public unsafe OCMgtGeom2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      NativeHandle = handle; // Store handle
      _isOwner = isOwner;
    }

    /// <summary>
    /// _isOwner keeps its default of false here.
    /// </summary>
    public unsafe OCMgtGeom2d(OCDummy dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe MgtGeom2d* GetHandle()
    {
      return (MgtGeom2d*)NativeHandle;
    }

    ~OCMgtGeom2d()
    {
      __OCCleanUp__();
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Both branches make the same call, so explicit disposal and finalization do identical
      // cleanup.
      if(disposing)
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
      // Suppressing finalization after an explicit Dispose keeps the finalizer from calling
      // __OCCleanUp__ a second time.
      GC.SuppressFinalize(this);
    }

  }

}
