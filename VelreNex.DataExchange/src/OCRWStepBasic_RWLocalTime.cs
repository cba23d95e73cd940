using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCRWStepBasic_RWLocalTime : IDisposable
  {
    /// <summary>
    /// Holds the caller's pointer as given, not a copy. _isOwner records whether this wrapper
    /// answers for it.
    /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWLocalTime.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWLocalTime._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    protected bool _isOwner;
#endif

    /// <summary>
    /// Always marks the wrapper as owner of handle.
    /// </summary>
    public unsafe OCRWStepBasic_RWLocalTime(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWLocalTime..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    public unsafe OCRWStepBasic_RWLocalTime(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }
#endif

    /// <summary>
    /// Leaves NativeHandle zero and _isOwner false.
    /// </summary>
    public unsafe OCRWStepBasic_RWLocalTime(OCDummy dummy)
    {
      this.NativeHandle = (void*)IntPtr.Zero;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepBasic_RWLocalTime* GetHandle()
    {
      RWStepBasic_RWLocalTime* stepBasicRwLocalTime = (RWStepBasic_RWLocalTime*) this.NativeHandle;
      return stepBasicRwLocalTime;
    }

    private void OnDispose()
    {
      this.__OCCleanUp__();
    }

    private void OnFinalize()
    {
      this.__OCCleanUp__();
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        this.__OCCleanUp__();
      }
      else
      {
        this.__OCCleanUp__();
      }
    }

    /// <summary>
    /// Cleanup runs before SuppressFinalize, so a later finalizer does not clean up a second time.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
