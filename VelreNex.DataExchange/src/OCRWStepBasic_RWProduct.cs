namespace VelreNex
{
  public partial class OCRWStepBasic_RWProduct : global::System.IDisposable
  {
    /// <summary>
    /// Raw native reader/writer pointer. It is null after the OCDummy constructor.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWProduct._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    protected bool _isOwner;
#endif
    /// <summary>
    /// Keeps the given pointer without copying it and owns it by default.
    /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWProduct..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    public unsafe OCRWStepBasic_RWProduct(void* handle)
    {
      NativeHandle = handle;
      _isOwner = true;
    }
#endif
    public unsafe OCRWStepBasic_RWProduct(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }
    /// <summary>
    /// NativeHandle is null, and _isOwner keeps its default of false.
    /// </summary>
    public unsafe OCRWStepBasic_RWProduct(OCDummy dummy)
    {
      NativeHandle = (void*) 0;
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::RWStepBasic_RWProduct* GetHandle()
    {
      global::RWStepBasic_RWProduct* tmp = (global::RWStepBasic_RWProduct*) NativeHandle;
      return tmp;
    }
    private void DestroyNative()
    {
      __OCCleanUp__();
    }
    private void FinalizeNative()
    {
      __OCCleanUp__();
    }
        
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // Both branches call __OCCleanUp__, so the flag changes nothing.
      if (disposing)
      {
        __OCCleanUp__();
      }
      else
      {
        __OCCleanUp__();
      }
    }
    public void Dispose()
      {
        Dispose(true);
        // Cleanup is finished, so finalization is suppressed.
        global::System.GC.SuppressFinalize(this);
      }
  }
}
