/*
 * Wraps a native map of functions in a managed object derived from OCTCollection_BasicMap. The
 * constructors build the base through its OCDummy constructor, which zeroes NativeHandle, then
 * store the given pointer unchanged with no copy or reference call. A constructed flag makes the
 * finally call base.Dispose(true) if the body throws.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCPlugin_MapOfFunctions: OCTCollection_BasicMap
  {
    
    public unsafe OCPlugin_MapOfFunctions(void* handle)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        // The pointer is kept as given, and the one-argument form always marks the wrapper as its
        // owner.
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
    
    public unsafe OCPlugin_MapOfFunctions(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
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
    
    public unsafe OCPlugin_MapOfFunctions(OCDummy dummy)
       :base(dummy)
    {
      bool constructed = false;
      try
      {
        // Stores a zero handle and leaves _isOwner unassigned.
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
    public unsafe Plugin_MapOfFunctions* GetHandle()
    {
      // A plain cast that returns the pointer passed to the constructor, or null for a dummy-built
      // instance.
      Plugin_MapOfFunctions* result = (Plugin_MapOfFunctions*)(void*)this.NativeHandle;
      return result;
    }
  }
}
