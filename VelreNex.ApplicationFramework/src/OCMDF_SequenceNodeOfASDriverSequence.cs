/*
 * Gives a native sequence-node handle a managed wrapper. The two handle constructors copy the
 * caller's 8-byte handle into a newly allocated slot, run BeginScope on that slot and keep it as
 * NativeHandle. They differ only in whether _isOwner is set to true or taken from the caller.
 * GetHandle casts the stored pointer back to its native handle type.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCMDF_SequenceNodeOfASDriverSequence : OCTCollection_SeqNode
  {
    public unsafe OCMDF_SequenceNodeOfASDriverSequence (void* handle)
      : base ((OCDummy) null)
    {
      Handle_MDF_SequenceNodeOfASDriverSequence* copy = (Handle_MDF_SequenceNodeOfASDriverSequence*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      this.NativeHandle = (void*) copy;
      this._isOwner = true;
    }

    /// <summary>
    /// isOwner is stored as given, and the copy and BeginScope steps are the same as in the
    /// single-argument constructor.
    /// </summary>
    public unsafe OCMDF_SequenceNodeOfASDriverSequence (void* handle, bool isOwner)
      : base ((OCDummy) null)
    {
      Handle_MDF_SequenceNodeOfASDriverSequence* copy = (Handle_MDF_SequenceNodeOfASDriverSequence*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      this.NativeHandle = (void*) copy;
      this._isOwner = isOwner;
    }

    public unsafe OCMDF_SequenceNodeOfASDriverSequence (OCDummy dummy)
      : base (dummy)
    {
      this.NativeHandle = (void*) 0;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MDF_SequenceNodeOfASDriverSequence* GetHandle()
    {
      return (Handle_MDF_SequenceNodeOfASDriverSequence*) this.NativeHandle;
    }
  }
}
