/*
 * Wraps a PLib_Base handle in a managed object derived from OCMMgt_TShared. Each pointer-taking
 * constructor reads the 64-bit value behind the caller's pointer into a freshly allocated 8-byte
 * block, calls AddHandleReference on that copy and keeps the block, not the caller's pointer. A
 * failure anywhere in a constructor body leads to base.Dispose(true) before the exception
 * propagates.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCPLib_Base: OCMMgt_TShared
  {
    
    public unsafe OCPLib_Base(void* handle)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        // The block is allocated before handle is touched. A null block skips the read entirely
        // and yields a null NativeHandle.
        Handle_PLib_Base* handleCopy = (Handle_PLib_Base*)NativeMethods.AllocateNative(8ul);
        bool copied = false;
        Handle_PLib_Base* initialized;
        Handle_PLib_Base* newHandle;
        try
        {
          // Example: if handle points at a slot holding value V, the new block also holds V, and
          // AddHandleReference is called once, on the block.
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
            // Reached only when the copy step threw. The block is then passed to
            // ___CxxCallUnwindDelDtor with DeleteNative.
            NativeMethods.___CxxCallUnwindDelDtor(((delegate*<void*,void>)(&NativeMethods.DeleteNative)), ((void*)handleCopy));
          }
        }
        this.NativeHandle = (void*)newHandle;
        this._isOwner = true;
        
        constructed = true;
      }
      finally
      {
        // The flag is only false if something above threw, so a half-built wrapper is disposed
        // before the exception leaves the constructor.
        if(!constructed) {
          base.Dispose(true);
        }
      }
    }
    
    public unsafe OCPLib_Base(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        Handle_PLib_Base* handleCopy = (Handle_PLib_Base*)NativeMethods.AllocateNative(8ul);
        bool copied = false;
        Handle_PLib_Base* initialized;
        Handle_PLib_Base* newHandle;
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
        // The copy is made exactly as in the one-argument form; only the ownership flag is taken
        // from the caller.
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
    
    public unsafe OCPLib_Base(OCDummy dummy)
       :base(dummy)
    {
      bool constructed = false;
      try
      {
        // There is no allocation here, so there is nothing for an inner cleanup to release, and
        // _isOwner is left unassigned.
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
    public unsafe Handle_PLib_Base* GetHandle()
    {
      // Returns a pointer to this wrapper's copied handle block, or null after the OCDummy
      // constructor.
      Handle_PLib_Base* result = (Handle_PLib_Base*)(void*)this.NativeHandle;
      return result;
    }
  }
}
