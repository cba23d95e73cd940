/*
 * Wraps a PLib_JacobiPolynomial handle in a managed object derived from OCPLib_Base. Each
 * pointer-taking constructor first builds the base through its OCDummy constructor, which zeroes
 * NativeHandle. It then copies the 64-bit value behind the caller's pointer into its own 8-byte
 * native block, registers that copy with AddHandleReference and stores it in NativeHandle,
 * replacing the zero. A constructed flag makes the outer finally call base.Dispose(true) if the
 * body does not finish.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCPLib_JacobiPolynomial: OCPLib_Base
  {
    
    public unsafe OCPLib_JacobiPolynomial(void* handle)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        // If AllocateNative returns null, the read of handle is skipped and the wrapper keeps a
        // null NativeHandle.
        Handle_PLib_JacobiPolynomial* handleCopy = (Handle_PLib_JacobiPolynomial*)NativeMethods.AllocateNative(8ul);
        bool copied = false;
        Handle_PLib_JacobiPolynomial* initialized;
        Handle_PLib_JacobiPolynomial* newHandle;
        try
        {
          // handle must point at 8 readable bytes here. The reference call is made on the copy,
          // not on the caller's slot.
          if(handleCopy != null) {
            *(long*)handleCopy = *(long*)handle;
            NativeMethods.AddHandleReference(((Handle_Standard_Transient*)handleCopy));
            initialized = handleCopy;
          } else {
            initialized = null;
          }
          newHandle = initialized;
          copied = true;
        }
        finally
        {
          // This is true only when the copy or AddHandleReference threw. The block then goes to
          // ___CxxCallUnwindDelDtor with DeleteNative, and the exception continues to the outer
          // finally.
          if(!copied) {
            NativeMethods.___CxxCallUnwindDelDtor(((delegate*<void*,void>)(&NativeMethods.DeleteNative)), ((void*)handleCopy));
          }
        }
        this.NativeHandle = (void*)newHandle;
        this._isOwner = true;
        
        constructed = true;
      }
      finally
      {
        // Disposes the partly built base whenever the body above was left early by an exception.
        if(!constructed) {
          base.Dispose(true);
        }
      }
    }
    
    public unsafe OCPLib_JacobiPolynomial(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        Handle_PLib_JacobiPolynomial* handleCopy = (Handle_PLib_JacobiPolynomial*)NativeMethods.AllocateNative(8ul);
        bool copied = false;
        Handle_PLib_JacobiPolynomial* initialized;
        Handle_PLib_JacobiPolynomial* newHandle;
        try
        {
          if(handleCopy != null) {
            *(long*)handleCopy = *(long*)handle;
            NativeMethods.AddHandleReference(((Handle_Standard_Transient*)handleCopy));
            initialized = handleCopy;
          } else {
            initialized = null;
          }
          newHandle = initialized;
          copied = true;
        }
        finally
        {
          if(!copied) {
            NativeMethods.___CxxCallUnwindDelDtor(((delegate*<void*,void>)(&NativeMethods.DeleteNative)), ((void*)handleCopy));
          }
        }
        this.NativeHandle = (void*)newHandle;
        // Only the ownership flag differs from the one-argument constructor.
        this._isOwner = isOwner;
        
        constructed = true;
      }
      finally
      {
        if(!constructed) {
          base.Dispose(true);
        }
      }
    }
    
    public unsafe OCPLib_JacobiPolynomial(OCDummy dummy)
       :base(dummy)
    {
      bool constructed = false;
      try
      {
        // Allocates and registers nothing, and _isOwner is not assigned.
        this.NativeHandle = (void*)0L;
        constructed = true;
      }
      finally
      {
        if(!constructed) {
          base.Dispose(true);
        }
      }
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PLib_JacobiPolynomial* GetHandle()
    {
      // Returns the address of the copied block, or null after the dummy constructor or a failed
      // allocation.
      Handle_PLib_JacobiPolynomial* result = (Handle_PLib_JacobiPolynomial*)(void*)this.NativeHandle;
      return result;
    }
  }
}
