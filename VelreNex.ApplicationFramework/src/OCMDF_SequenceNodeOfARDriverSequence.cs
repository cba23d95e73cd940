/*
 * Wraps a native sequence-node handle in a managed object. Each handle constructor allocates its
 * own 8-byte slot, copies the caller's handle value into it, passes the slot to BeginScope and
 * stores it as NativeHandle. The OCDummy constructor leaves NativeHandle at zero, and GetHandle
 * returns the stored pointer.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCMDF_SequenceNodeOfARDriverSequence : OCTCollection_SeqNode
  {
    public unsafe OCMDF_SequenceNodeOfARDriverSequence (void* handle)
      : base ((OCDummy) null)
    {
      // The 8-byte slot matches the single long copied below, so handle must point at a readable
      // 8-byte value.
      Handle_MDF_SequenceNodeOfARDriverSequence* copy = (Handle_MDF_SequenceNodeOfARDriverSequence*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      // If OperatorNew returned null, nothing is copied and NativeHandle ends up null.
      this.NativeHandle = (void*) copy;
      this._isOwner = true;
    }

    public unsafe OCMDF_SequenceNodeOfARDriverSequence (void* handle, bool isOwner)
      : base ((OCDummy) null)
    {
      Handle_MDF_SequenceNodeOfARDriverSequence* copy = (Handle_MDF_SequenceNodeOfARDriverSequence*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      this.NativeHandle = (void*) copy;
      this._isOwner = isOwner;
    }

    public unsafe OCMDF_SequenceNodeOfARDriverSequence (OCDummy dummy)
      : base (dummy)
    {
      this.NativeHandle = (void*) 0;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MDF_SequenceNodeOfARDriverSequence* GetHandle()
    {
      return (Handle_MDF_SequenceNodeOfARDriverSequence*) this.NativeHandle;
    }
  }
}
