/*
 * Wraps a message sequence node's native handle in a managed object derived from
 * OCTCollection_SeqNode. The pointer-taking constructors do not keep the caller's pointer. Instead
 * they allocate an 8-byte block, copy the 64-bit value the pointer refers to into it, register
 * that copy with AddHandleReference and keep the block in NativeHandle. If a constructor body
 * throws before it finishes, the outer finally calls base.Dispose(true).
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCMessage_SequenceNodeOfSequenceOfProgressScale: OCTCollection_SeqNode
  {
    
    public unsafe OCMessage_SequenceNodeOfSequenceOfProgressScale(void* handle)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        // The block size matches the single long copied below. If AllocateNative returns null, no
        // copy is made and NativeHandle ends up null rather than raising an error.
        Handle_Message_SequenceNodeOfSequenceOfProgressScale* handleCopy = (Handle_Message_SequenceNodeOfSequenceOfProgressScale*)NativeMethods.AllocateNative(8ul);
        bool copied = false;
        Handle_Message_SequenceNodeOfSequenceOfProgressScale* initialized;
        Handle_Message_SequenceNodeOfSequenceOfProgressScale* newHandle;
        try
        {
          // Whenever allocation succeeds, handle must point at 8 readable bytes, because its value
          // is read as one long.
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
          // copied is still false only if the copy or AddHandleReference threw. In that case the
          // block is handed to ___CxxCallUnwindDelDtor together with DeleteNative, and the
          // exception continues outward.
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
        // constructed is false only when the body threw, so base.Dispose(true) runs before the
        // exception leaves the constructor.
        if(!constructed) {
          base.Dispose(true);
        }
      }
    }
    
    public unsafe OCMessage_SequenceNodeOfSequenceOfProgressScale(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        Handle_Message_SequenceNodeOfSequenceOfProgressScale* handleCopy = (Handle_Message_SequenceNodeOfSequenceOfProgressScale*)NativeMethods.AllocateNative(8ul);
        bool copied = false;
        Handle_Message_SequenceNodeOfSequenceOfProgressScale* initialized;
        Handle_Message_SequenceNodeOfSequenceOfProgressScale* newHandle;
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
        // This is the only difference from the one-argument constructor: ownership comes from the
        // caller, while the handle is still copied and registered the same way.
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
    
    /// <summary>
    /// Nothing is allocated or registered here, and _isOwner is not assigned.
    /// </summary>
    public unsafe OCMessage_SequenceNodeOfSequenceOfProgressScale(OCDummy dummy)
       :base(dummy)
    {
      bool constructed = false;
      try
      {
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
    /// <summary>
    /// Returns the address of this wrapper's own handle block, not the caller's pointer. The result
    /// is null for dummy-built instances or after a failed allocation.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_Message_SequenceNodeOfSequenceOfProgressScale* GetHandle()
    {
      Handle_Message_SequenceNodeOfSequenceOfProgressScale* result = (Handle_Message_SequenceNodeOfSequenceOfProgressScale*)(void*)this.NativeHandle;
      return result;
    }
  }
}
