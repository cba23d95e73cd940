/*
 * Manages a native object by pointer together with an ownership flag. The constructors fill those
 * fields and GetHandle gives the pointer back as the native type. Dispose() calls Dispose(true),
 * which calls __OCCleanUp__, and then suppresses finalization.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTopClass_Intersection3d : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// Set to true by the single-pointer constructor, to the caller's choice by the two-argument
    /// one, and left false by the OCDummy constructor.
    /// </summary>
    protected bool _isOwner;

    public unsafe OCTopClass_Intersection3d(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCTopClass_Intersection3d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    public unsafe OCTopClass_Intersection3d(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0L;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TopClass_Intersection3d* GetHandle()
    {
      return (TopClass_Intersection3d*) this.NativeHandle;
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
