/*
 * Wraps a native iterator over a map of functions in a managed object derived from
 * OCTCollection_BasicMapIterator. Constructors first build the base through its OCDummy
 * constructor, which zeroes NativeHandle, then store the caller's pointer unchanged. A constructed
 * flag triggers base.Dispose(true) if the body fails.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCPlugin_DataMapIteratorOfMapOfFunctions: OCTCollection_BasicMapIterator
  {
    
    public unsafe OCPlugin_DataMapIteratorOfMapOfFunctions(void* handle)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        // Unlike the handle-based node wrappers, there is no copy and no reference call, and
        // ownership is always claimed here.
        this.NativeHandle = (void*)handle;
        this._isOwner = true;
        constructed = true;
      }
      finally
      {
        if(!constructed) {
          base.Dispose(true);
        }
      }
    }
    
    public unsafe OCPlugin_DataMapIteratorOfMapOfFunctions(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        this.NativeHandle = (void*)handle;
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
    
    public unsafe OCPlugin_DataMapIteratorOfMapOfFunctions(OCDummy dummy)
       :base(dummy)
    {
      bool constructed = false;
      try
      {
        // Keeps the zero handle and leaves _isOwner unassigned.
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
    public unsafe Plugin_DataMapIteratorOfMapOfFunctions* GetHandle()
    {
      // Returns exactly the pointer given to the constructor, or null for a dummy-built instance.
      Plugin_DataMapIteratorOfMapOfFunctions* result = (Plugin_DataMapIteratorOfMapOfFunctions*)(void*)this.NativeHandle;
      return result;
    }
  }
}
