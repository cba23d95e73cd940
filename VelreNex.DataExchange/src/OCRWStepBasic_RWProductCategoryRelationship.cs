namespace VelreNex
{
  public partial class OCRWStepBasic_RWProductCategoryRelationship : global::System.IDisposable
  {
    /// <summary>
    /// Raw native reader/writer pointer. It is null after the OCDummy constructor and is returned
    /// unchecked by GetHandle.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWProductCategoryRelationship._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    protected bool _isOwner;
#endif
    /// <summary>
    /// Keeps the caller's pointer without copying it and treats it as owned by default.
    /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWProductCategoryRelationship..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
    public unsafe OCRWStepBasic_RWProductCategoryRelationship(void* handle)
    {
      NativeHandle = handle;
      _isOwner = true;
    }
#endif
    public unsafe OCRWStepBasic_RWProductCategoryRelationship(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }
    /// <summary>
    /// NativeHandle is null and _isOwner stays at its default of false.
    /// </summary>
    public unsafe OCRWStepBasic_RWProductCategoryRelationship(OCDummy dummy)
    {
      NativeHandle = (void*) 0;
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::RWStepBasic_RWProductCategoryRelationship* GetHandle()
    {
      global::RWStepBasic_RWProductCategoryRelationship* tmp = (global::RWStepBasic_RWProductCategoryRelationship*) NativeHandle;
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
      // Both branches run __OCCleanUp__, so who calls this makes no difference.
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
        // Cleanup has already run, so finalization is suppressed for this object.
        global::System.GC.SuppressFinalize(this);
      }
  }
}
