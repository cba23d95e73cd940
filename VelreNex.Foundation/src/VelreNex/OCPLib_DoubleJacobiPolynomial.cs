/*
 * Keeps a raw PLib_DoubleJacobiPolynomial pointer with an ownership flag, without copying or
 * registering it. Dispose(), Dispose(bool) and the two private Release methods all lead to
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCPLib_DoubleJacobiPolynomial: IDisposable
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    protected bool _isOwner;
    
    public unsafe OCPLib_DoubleJacobiPolynomial(void* handle)
    {
      // The pointer is stored exactly as given, and the one-argument form always marks the wrapper
      // as its owner.
      this.NativeHandle = (void*)handle;
      this._isOwner = true;
    }
    
    public unsafe OCPLib_DoubleJacobiPolynomial(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
    {
      this.NativeHandle = (void*)handle;
      this._isOwner = isOwner;
    }
    
    public unsafe OCPLib_DoubleJacobiPolynomial(OCDummy dummy)
    {
      // _isOwner stays at its default of false, and GetHandle will return null.
      this.NativeHandle = (void*)0L;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe PLib_DoubleJacobiPolynomial* GetHandle()
    {
      PLib_DoubleJacobiPolynomial* result = (PLib_DoubleJacobiPolynomial*)(void*)this.NativeHandle;
      return result;
    }
  
    private void ReleaseOnDestroy()
    {
      this.__OCCleanUp__();
    }
  
    private void ReleaseOnFinalize()
    {
      this.__OCCleanUp__();
    }
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
      // The two branches are identical, so the argument has no effect on what is released.
      if(disposing) {
        this.__OCCleanUp__();
      } else {
        this.__OCCleanUp__();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      // Finalization is suppressed only after Dispose(true) has returned without throwing.
      GC.SuppressFinalize(this);
    }
  }
}
