/*
 * Wraps a native object pointer with an ownership flag. The constructors store the pointer they
 * are given, or null for OCDummy, and GetHandle returns it cast to the native type. Dispose()
 * calls Dispose(true) and suppresses finalization, and Dispose(bool) calls __OCCleanUp__ either
 * way.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTopBas_ListIteratorOfListOfTestInterference : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    public unsafe OCTopBas_ListIteratorOfListOfTestInterference(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCTopBas_ListIteratorOfListOfTestInterference(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    /// <summary>
    /// _isOwner is not assigned here, so it keeps its default value of false.
    /// </summary>
    public unsafe OCTopBas_ListIteratorOfListOfTestInterference(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0L;
    }

    /// <summary>
    /// Returns null for a dummy-built wrapper, since no check precedes the cast.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TopBas_ListIteratorOfListOfTestInterference* GetHandle()
    {
      return (TopBas_ListIteratorOfListOfTestInterference*) this.NativeHandle;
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
