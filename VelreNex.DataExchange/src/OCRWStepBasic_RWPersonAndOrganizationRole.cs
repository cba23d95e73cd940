/*
 * Keeps an unmanaged RWStepBasic_RWPersonAndOrganizationRole pointer and whether this wrapper owns
 * it. Pointers are stored without copying, and GetHandle casts NativeHandle back to the native
 * type. DestroyNative, FinalizeNative and Dispose all reach __OCCleanUp__.
 */
namespace VelreNex
{
  public partial class OCRWStepBasic_RWPersonAndOrganizationRole : global::System.IDisposable
  {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;
    /// <summary>
    /// Marks the wrapper as owner; the two-argument form takes the flag from the caller instead.
    /// </summary>
    public unsafe OCRWStepBasic_RWPersonAndOrganizationRole(void* handle)
    {
      NativeHandle = handle;
      _isOwner = true;
    }
    public unsafe OCRWStepBasic_RWPersonAndOrganizationRole(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }
    public unsafe OCRWStepBasic_RWPersonAndOrganizationRole(OCDummy dummy)
    {
      // The handle starts null and _isOwner keeps the default false, since this constructor sets
      // only the pointer.
      NativeHandle = (void*) 0;
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::RWStepBasic_RWPersonAndOrganizationRole* GetHandle()
    {
      global::RWStepBasic_RWPersonAndOrganizationRole* tmp = (global::RWStepBasic_RWPersonAndOrganizationRole*) NativeHandle;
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
      // Both branches make the same call, so calling from Dispose() or with false gives the same
      // cleanup.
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
        global::System.GC.SuppressFinalize(this);
      }
  }
}
