using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCRWStepBasic_RWMeasureWithUnit : IDisposable
  {
    /// <summary>
    /// Stores the caller's pointer directly, not a copy. _isOwner tells whether this wrapper
    /// answers for it.
    /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWMeasureWithUnit.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWMeasureWithUnit._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    protected bool _isOwner;
#endif

    /// <summary>
    /// Always claims ownership of handle.
    /// </summary>
    public unsafe OCRWStepBasic_RWMeasureWithUnit(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWMeasureWithUnit..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    public unsafe OCRWStepBasic_RWMeasureWithUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }
#endif

    /// <summary>
    /// NativeHandle is zero and _isOwner keeps its default false.
    /// </summary>
    public unsafe OCRWStepBasic_RWMeasureWithUnit(OCDummy dummy)
    {
      this.NativeHandle = (void*)IntPtr.Zero;
    }

    /// <summary>
    /// Returns NativeHandle unchecked; zero for an OCDummy-built wrapper.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepBasic_RWMeasureWithUnit* GetHandle()
    {
      RWStepBasic_RWMeasureWithUnit* measureWithUnit = (RWStepBasic_RWMeasureWithUnit*) this.NativeHandle;
      return measureWithUnit;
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
    /// SuppressFinalize after cleanup keeps a finalizer from running it twice.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
