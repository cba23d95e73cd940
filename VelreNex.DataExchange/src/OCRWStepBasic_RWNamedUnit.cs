using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCRWStepBasic_RWNamedUnit : IDisposable
  {
    /// <summary>
    /// Stores the pointer as passed, not a copy; _isOwner says whether this wrapper answers for it.
    /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWNamedUnit.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
#endif
    protected bool _isOwner;

    /// <summary>
    /// Ownership is always claimed here.
    /// </summary>
    public unsafe OCRWStepBasic_RWNamedUnit(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWNamedUnit..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    public unsafe OCRWStepBasic_RWNamedUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }
#endif

    /// <summary>
    /// Leaves NativeHandle zero and _isOwner false.
    /// </summary>
    public unsafe OCRWStepBasic_RWNamedUnit(OCDummy dummy)
    {
      this.NativeHandle = (void*)IntPtr.Zero;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepBasic_RWNamedUnit* GetHandle()
    {
      RWStepBasic_RWNamedUnit* rwStepBasicRwNamedUnit = (RWStepBasic_RWNamedUnit*) this.NativeHandle;
      return rwStepBasicRwNamedUnit;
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
    /// Cleanup runs first; SuppressFinalize then keeps a finalizer from running it twice.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
