namespace VelreNex
{
  public partial class OCRWStepBasic_RWProductCategory : global::System.IDisposable
  {
    /// <summary>
    /// Raw native reader/writer pointer. It is null after the OCDummy constructor, and GetHandle
    /// casts it unchecked.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWProductCategory._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    protected bool _isOwner;
#endif
    /// <summary>
    /// Stores the pointer as passed, without copying it, and owns it by default.
    /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWProductCategory..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    public unsafe OCRWStepBasic_RWProductCategory(void* handle)
    {
      NativeHandle = handle;
      _isOwner = true;
    }
#endif
    public unsafe OCRWStepBasic_RWProductCategory(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }
    /// <summary>
    /// Leaves NativeHandle null and _isOwner at the C# default of false.
    /// </summary>
    public unsafe OCRWStepBasic_RWProductCategory(OCDummy dummy)
    {
      NativeHandle = (void*) 0;
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::RWStepBasic_RWProductCategory* GetHandle()
    {
      global::RWStepBasic_RWProductCategory* tmp = (global::RWStepBasic_RWProductCategory*) NativeHandle;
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
      // The outcome is the same for both values of disposing.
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
        // Cleanup has run, so the runtime does not finalize this object.
        global::System.GC.SuppressFinalize(this);
      }
  }
}
