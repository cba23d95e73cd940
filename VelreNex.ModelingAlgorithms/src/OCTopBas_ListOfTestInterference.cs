/*
 * Keeps an untyped pointer to a native object and an ownership flag. The handle constructors copy
 * the pointer and the OCDummy constructor stores null. GetHandle exposes it as a typed pointer,
 * and Dispose funnels both overloads into __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCTopBas_ListOfTestInterference : IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;

    /// <summary>
    /// Marks the wrapper as owner of the given pointer.
    /// </summary>
    public unsafe OCTopBas_ListOfTestInterference(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCTopBas_ListOfTestInterference(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    public unsafe OCTopBas_ListOfTestInterference(OCDummy dummy)
    {
      this.NativeHandle = (void*) 0L;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TopBas_ListOfTestInterference* GetHandle()
    {
      return (TopBas_ListOfTestInterference*) this.NativeHandle;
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
      // Runs the cleanup first, then stops the runtime from finalizing this object.
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
