/*
 * Pairs an unmanaged RWStepBasic_RWPlaneAngleUnit pointer with an ownership flag. Callers pass the
 * pointer in through a constructor, read it back with GetHandle, and release it by calling
 * Dispose. Dispose goes through __OCCleanUp__, just as DestroyNative and FinalizeNative do.
 */
namespace VelreNex
{
  public partial class OCRWStepBasic_RWPlaneAngleUnit : global::System.IDisposable
  {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// Set here only by the two pointer constructors; the OCDummy constructor leaves it false.
    /// </summary>
    protected bool _isOwner;
    public unsafe OCRWStepBasic_RWPlaneAngleUnit(void* handle)
    {
      NativeHandle = handle;
      _isOwner = true;
    }
    public unsafe OCRWStepBasic_RWPlaneAngleUnit(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }
    public unsafe OCRWStepBasic_RWPlaneAngleUnit(OCDummy dummy)
    {
      NativeHandle = (void*) 0;
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::RWStepBasic_RWPlaneAngleUnit* GetHandle()
    {
      // No null or type check is made; the caller gets back exactly what NativeHandle holds.
      global::RWStepBasic_RWPlaneAngleUnit* tmp = (global::RWStepBasic_RWPlaneAngleUnit*) NativeHandle;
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
      // The disposing flag picks between two identical calls.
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
