/*
 * Wraps an unmanaged RWStepBasic_RWPlaneAngleMeasureWithUnit pointer with an ownership flag.
 * NativeHandle is filled by the constructors and read back through GetHandle as the native type.
 * It is released through __OCCleanUp__, which DestroyNative, FinalizeNative and Dispose each call.
 */
namespace VelreNex
{
  public partial class OCRWStepBasic_RWPlaneAngleMeasureWithUnit : global::System.IDisposable
  {
    /// <summary>
    /// Public and hidden from IntelliSense; it holds the same address passed to the constructor,
    /// not a copy.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;
    public unsafe OCRWStepBasic_RWPlaneAngleMeasureWithUnit(void* handle)
    {
      NativeHandle = handle;
      _isOwner = true;
    }
    public unsafe OCRWStepBasic_RWPlaneAngleMeasureWithUnit(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }
    public unsafe OCRWStepBasic_RWPlaneAngleMeasureWithUnit(OCDummy dummy)
    {
      // A dummy-built wrapper has a null handle, so GetHandle returns null until NativeHandle is
      // assigned.
      NativeHandle = (void*) 0;
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::RWStepBasic_RWPlaneAngleMeasureWithUnit* GetHandle()
    {
      global::RWStepBasic_RWPlaneAngleMeasureWithUnit* tmp = (global::RWStepBasic_RWPlaneAngleMeasureWithUnit*) NativeHandle;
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
        // The full cleanup runs before finalization is suppressed, so a throw during cleanup does
        // not also cancel finalization.
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
      }
  }
}
