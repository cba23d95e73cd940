/*
 * Holds a raw pointer to a native RWStepBasic_RWPersonAndOrganization object plus an ownership
 * flag. The constructors store the pointer as given, and GetHandle returns it under its native
 * type. Every cleanup path ends in __OCCleanUp__: DestroyNative, FinalizeNative and both Dispose
 * overloads.
 */
namespace VelreNex
{
  public partial class OCRWStepBasic_RWPersonAndOrganization : global::System.IDisposable
  {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// True from the one-argument constructor and the caller's choice from the two-argument one. It
    /// stays false after the OCDummy constructor, which never sets it.
    /// </summary>
    protected bool _isOwner;
    public unsafe OCRWStepBasic_RWPersonAndOrganization(void* handle)
    {
      NativeHandle = handle;
      _isOwner = true;
    }
    public unsafe OCRWStepBasic_RWPersonAndOrganization(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }
    public unsafe OCRWStepBasic_RWPersonAndOrganization(OCDummy dummy)
    {
      NativeHandle = (void*) 0;
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::RWStepBasic_RWPersonAndOrganization* GetHandle()
    {
      // The cast is unchecked, so a null NativeHandle comes back as a null pointer.
      global::RWStepBasic_RWPersonAndOrganization* tmp = (global::RWStepBasic_RWPersonAndOrganization*) NativeHandle;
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
        // Cleanup has just run, so the runtime is told not to finalize this object.
        global::System.GC.SuppressFinalize(this);
      }
  }
}
