/*
 * Wraps a native message sequence in a managed object derived from OCTCollection_BaseSequence.
 * Unlike the node wrappers, the constructors store the caller's pointer as it is, with no copy and
 * no reference call. The wrapper and the caller therefore refer to the same native object.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCMessage_SequenceOfProgressScale: OCTCollection_BaseSequence
  {
    
    public unsafe OCMessage_SequenceOfProgressScale(void* handle)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        this.NativeHandle = (void*)handle;
        // The one-argument form always claims ownership of a pointer it did not allocate. The
        // two-argument form lets the caller choose.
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
    
    public unsafe OCMessage_SequenceOfProgressScale(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        this.NativeHandle = (void*)handle;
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
    
    public unsafe OCMessage_SequenceOfProgressScale(OCDummy dummy)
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
    public unsafe Message_SequenceOfProgressScale* GetHandle()
    {
      // A plain cast of the stored field, so it returns the very pointer passed to the
      // constructor.
      Message_SequenceOfProgressScale* result = (Message_SequenceOfProgressScale*)(void*)this.NativeHandle;
      return result;
    }
  }
}
