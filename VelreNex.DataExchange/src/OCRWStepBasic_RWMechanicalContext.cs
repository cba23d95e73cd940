using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCRWStepBasic_RWMechanicalContext : IDisposable
  {
    /// <summary>
    /// Holds the pointer exactly as passed; _isOwner records whether this wrapper answers for it.
    /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWMechanicalContext.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
#endif
    protected bool _isOwner;

    /// <summary>
    /// Always takes ownership of handle.
    /// </summary>
    public unsafe OCRWStepBasic_RWMechanicalContext(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWMechanicalContext..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    public unsafe OCRWStepBasic_RWMechanicalContext(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }
#endif

    /// <summary>
    /// NativeHandle stays zero and _isOwner stays false.
    /// </summary>
    public unsafe OCRWStepBasic_RWMechanicalContext(OCDummy dummy)
    {
      this.NativeHandle = (void*)IntPtr.Zero;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepBasic_RWMechanicalContext* GetHandle()
    {
      RWStepBasic_RWMechanicalContext* mechanicalContext = (RWStepBasic_RWMechanicalContext*) this.NativeHandle;
      return mechanicalContext;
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
    /// Cleanup comes before SuppressFinalize, so a finalizer does not run it again.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
