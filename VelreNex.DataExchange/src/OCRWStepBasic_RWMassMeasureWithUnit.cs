using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCRWStepBasic_RWMassMeasureWithUnit : IDisposable
  {
    /// <summary>
    /// Stores the pointer passed in, without copying. _isOwner says whether this wrapper answers
    /// for it.
    /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWMassMeasureWithUnit.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWMassMeasureWithUnit._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    protected bool _isOwner;
#endif

    /// <summary>
    /// Ownership is always claimed by this overload.
    /// </summary>
    public unsafe OCRWStepBasic_RWMassMeasureWithUnit(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWMassMeasureWithUnit..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    public unsafe OCRWStepBasic_RWMassMeasureWithUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }
#endif

    /// <summary>
    /// NativeHandle stays zero and _isOwner keeps its default of false.
    /// </summary>
    public unsafe OCRWStepBasic_RWMassMeasureWithUnit(OCDummy dummy)
    {
      this.NativeHandle = (void*)IntPtr.Zero;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepBasic_RWMassMeasureWithUnit* GetHandle()
    {
      RWStepBasic_RWMassMeasureWithUnit* massMeasureWithUnit = (RWStepBasic_RWMassMeasureWithUnit*) this.NativeHandle;
      return massMeasureWithUnit;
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
    /// SuppressFinalize follows cleanup, so a finalizer will not repeat it.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
