/*
 * Wraps a Resource_Manager handle in a managed object derived from OCMMgt_TShared. Pointer-taking
 * constructors copy the 64-bit value behind the caller's pointer into a fresh 8-byte block,
 * register the copy with AddHandleReference and keep that block as NativeHandle. An inner finally
 * releases the block if copying fails, and an outer finally calls base.Dispose(true) if the
 * constructor body does not finish.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCResource_Manager: OCMMgt_TShared
  {
    
    public unsafe OCResource_Manager(void* handle)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        // A null allocation skips the copy and leaves NativeHandle null rather than throwing.
        Handle_Resource_Manager* handleCopy = (Handle_Resource_Manager*)NativeMethods.AllocateNative(8ul);
        bool copied = false;
        Handle_Resource_Manager* initialized;
        Handle_Resource_Manager* newHandle;
        try
        {
          // Example: a slot holding value V yields a new block holding V, and AddHandleReference
          // is called once, on the block.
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
            // Runs only if the copy step threw, handing the block to ___CxxCallUnwindDelDtor with
            // DeleteNative.
            NativeMethods.___CxxCallUnwindDelDtor(((delegate*<void*,void>)(&NativeMethods.DeleteNative)), ((void*)handleCopy));
          }
        }
        this.NativeHandle = (void*)newHandle;
        this._isOwner = true;
        
        constructed = true;
      }
      finally
      {
        // constructed is false only on an exception, so the base is disposed before the exception
        // leaves the constructor.
        if(!constructed) {
          base.Dispose(true);
        }
      }
    }
    
    public unsafe OCResource_Manager(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        Handle_Resource_Manager* handleCopy = (Handle_Resource_Manager*)NativeMethods.AllocateNative(8ul);
        bool copied = false;
        Handle_Resource_Manager* initialized;
        Handle_Resource_Manager* newHandle;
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
        // The copy is made as in the one-argument form, and ownership alone is taken from the
        // caller.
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
    
    public unsafe OCResource_Manager(OCDummy dummy)
       :base(dummy)
    {
      bool constructed = false;
      try
      {
        // No block is allocated here, and _isOwner is left unassigned.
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
    public unsafe Handle_Resource_Manager* GetHandle()
    {
      // Returns the address of this wrapper's own handle copy, or null after the dummy constructor
      // or a failed allocation.
      Handle_Resource_Manager* result = (Handle_Resource_Manager*)(void*)this.NativeHandle;
      return result;
    }
  }
}
