/*
 * Wraps a Plugin_Failure handle in a managed object derived from OCStandard_Failure.
 * Pointer-taking constructors allocate an 8-byte block, copy the 64-bit value behind the given
 * pointer into it, call AddHandleReference on the copy and store the block in NativeHandle.
 * Failures are unwound in two steps: the inner finally releases the block if the copy did not
 * complete, and the outer finally calls base.Dispose(true) if the constructor did not finish.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCPlugin_Failure: OCStandard_Failure
  {
    
    public unsafe OCPlugin_Failure(void* handle)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        // If allocation yields null, nothing is read from handle and NativeHandle becomes null.
        Handle_Plugin_Failure* handleCopy = (Handle_Plugin_Failure*)NativeMethods.AllocateNative(8ul);
        bool copied = false;
        Handle_Plugin_Failure* initialized;
        Handle_Plugin_Failure* newHandle;
        try
        {
          // Example: a slot holding value V produces a new block holding V, with
          // AddHandleReference called once on that block.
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
            // Only runs when the copy step threw; the block is handed to ___CxxCallUnwindDelDtor
            // with DeleteNative.
            NativeMethods.___CxxCallUnwindDelDtor(((delegate*<void*,void>)(&NativeMethods.DeleteNative)), ((void*)handleCopy));
          }
        }
        this.NativeHandle = (void*)newHandle;
        this._isOwner = true;
        
        constructed = true;
      }
      finally
      {
        // constructed stays false only on an exception, and in that case the base is disposed
        // before the exception leaves.
        if(!constructed) {
          base.Dispose(true);
        }
      }
    }
    
    public unsafe OCPlugin_Failure(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        Handle_Plugin_Failure* handleCopy = (Handle_Plugin_Failure*)NativeMethods.AllocateNative(8ul);
        bool copied = false;
        Handle_Plugin_Failure* initialized;
        Handle_Plugin_Failure* newHandle;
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
        // Only the ownership flag is taken from the caller; the handle is copied and registered as
        // in the one-argument form.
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
    
    public unsafe OCPlugin_Failure(OCDummy dummy)
       :base(dummy)
    {
      bool constructed = false;
      try
      {
        // No native block is created here, and _isOwner is not assigned.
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
    public unsafe Handle_Plugin_Failure* GetHandle()
    {
      // Returns the address of the wrapper's own handle copy, or null after the dummy constructor
      // or a failed allocation.
      Handle_Plugin_Failure* result = (Handle_Plugin_Failure*)(void*)this.NativeHandle;
      return result;
    }
  }
}
