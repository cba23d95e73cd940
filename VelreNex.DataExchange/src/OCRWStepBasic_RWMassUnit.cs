using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCRWStepBasic_RWMassUnit : IDisposable
  {
    /// <summary>
    /// Keeps the caller's pointer itself; _isOwner decides whether this wrapper answers for it.
    /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWMassUnit.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWMassUnit._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    protected bool _isOwner;
#endif

    /// <summary>
    /// This overload always marks the wrapper as owner.
    /// </summary>
    public unsafe OCRWStepBasic_RWMassUnit(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWMassUnit..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    public unsafe OCRWStepBasic_RWMassUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }
#endif

    /// <summary>
    /// Leaves NativeHandle zero; _isOwner stays false.
    /// </summary>
    public unsafe OCRWStepBasic_RWMassUnit(OCDummy dummy)
    {
      this.NativeHandle = (void*)IntPtr.Zero;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepBasic_RWMassUnit* GetHandle()
    {
      RWStepBasic_RWMassUnit* massUnit = (RWStepBasic_RWMassUnit*) this.NativeHandle;
      return massUnit;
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
    /// Cleanup comes first, then SuppressFinalize, so a finalizer does not repeat it.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
