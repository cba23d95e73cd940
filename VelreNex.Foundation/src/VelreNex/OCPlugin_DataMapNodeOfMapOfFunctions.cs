/*
 * Wraps a native map node of a map of functions in a managed object derived from
 * OCTCollection_MapNode. The constructors that take a pointer treat it as a handle slot. They copy
 * its 64-bit value into a new 8-byte block from AllocateNative, register the copy with
 * AddHandleReference and keep that block as NativeHandle. Nested try/finally blocks handle
 * failures at two levels: the inner one releases the block when copying fails, and the outer one
 * disposes the base when the constructor body does not finish.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCPlugin_DataMapNodeOfMapOfFunctions: OCTCollection_MapNode
  {
    
    public unsafe OCPlugin_DataMapNodeOfMapOfFunctions(void* handle)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        // 8 bytes hold exactly the one long copied below. A null return leaves NativeHandle null
        // instead of failing.
        Handle_Plugin_DataMapNodeOfMapOfFunctions* handleCopy = (Handle_Plugin_DataMapNodeOfMapOfFunctions*)NativeMethods.AllocateNative(8ul);
        bool copied = false;
        Handle_Plugin_DataMapNodeOfMapOfFunctions* initialized;
        Handle_Plugin_DataMapNodeOfMapOfFunctions* newHandle;
        try
        {
          // The caller's slot is only read when a block exists, and it must then hold 8 readable
          // bytes.
          if(handleCopy != null) {
            *(long*)handleCopy = *(long*)handle;
            // The reference is added on this wrapper's own copy, so each wrapper built from the
            // same slot registers its own block once.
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
          // Reached with copied false only if the copy or AddHandleReference threw. The block is
          // then passed to ___CxxCallUnwindDelDtor with DeleteNative.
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
        // Runs base.Dispose(true) only when constructed is still false, that is, after an
        // exception in the body.
        if(!constructed) {
          base.Dispose(true);
        }
      }
    }
    
    public unsafe OCPlugin_DataMapNodeOfMapOfFunctions(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        Handle_Plugin_DataMapNodeOfMapOfFunctions* handleCopy = (Handle_Plugin_DataMapNodeOfMapOfFunctions*)NativeMethods.AllocateNative(8ul);
        bool copied = false;
        Handle_Plugin_DataMapNodeOfMapOfFunctions* initialized;
        Handle_Plugin_DataMapNodeOfMapOfFunctions* newHandle;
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
        // Same copy and registration as the one-argument constructor; only the ownership flag
        // comes from the caller.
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
    
    public unsafe OCPlugin_DataMapNodeOfMapOfFunctions(OCDummy dummy)
       :base(dummy)
    {
      bool constructed = false;
      try
      {
        // Nothing is allocated here, and _isOwner is not assigned.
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
    public unsafe Handle_Plugin_DataMapNodeOfMapOfFunctions* GetHandle()
    {
      // Returns this wrapper's copied handle block rather than the original pointer, and null
      // after the dummy constructor.
      Handle_Plugin_DataMapNodeOfMapOfFunctions* result = (Handle_Plugin_DataMapNodeOfMapOfFunctions*)(void*)this.NativeHandle;
      return result;
    }
  }
}
