using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCRWStepBasic_RWNameAssignment : IDisposable
  {
    /// <summary>
    /// Keeps the caller's pointer without copying; _isOwner says whether this wrapper answers for
    /// it.
    /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWNameAssignment.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWNameAssignment._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    protected bool _isOwner;
#endif

    /// <summary>
    /// This overload always claims ownership.
    /// </summary>
    public unsafe OCRWStepBasic_RWNameAssignment(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWNameAssignment..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    public unsafe OCRWStepBasic_RWNameAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }
#endif

    /// <summary>
    /// NativeHandle is zero; _isOwner keeps its default false.
    /// </summary>
    public unsafe OCRWStepBasic_RWNameAssignment(OCDummy dummy)
    {
      this.NativeHandle = (void*)IntPtr.Zero;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepBasic_RWNameAssignment* GetHandle()
    {
      RWStepBasic_RWNameAssignment* nameAssignment = (RWStepBasic_RWNameAssignment*) this.NativeHandle;
      return nameAssignment;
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
    /// SuppressFinalize after cleanup, so a finalizer does not repeat it.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
