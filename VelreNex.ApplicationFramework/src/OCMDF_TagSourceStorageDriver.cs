/*
 * Wraps a native storage-driver handle under OCMDF_ASDriver. A constructor that takes a pointer
 * copies its 8-byte value into a new slot, passes that slot to BeginScope and records it with an
 * ownership flag. GetHandle returns the slot cast to the native handle type.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCMDF_TagSourceStorageDriver : OCMDF_ASDriver
  {
    public unsafe OCMDF_TagSourceStorageDriver (void* handle)
      : base ((OCDummy) null)
    {
      Handle_MDF_TagSourceStorageDriver* copy = (Handle_MDF_TagSourceStorageDriver*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      this.NativeHandle = (void*) copy;
      this._isOwner = true;
    }

    public unsafe OCMDF_TagSourceStorageDriver (void* handle, bool isOwner)
      : base ((OCDummy) null)
    {
      Handle_MDF_TagSourceStorageDriver* copy = (Handle_MDF_TagSourceStorageDriver*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      this.NativeHandle = (void*) copy;
      this._isOwner = isOwner;
    }

    /// <summary>
    /// Passes the dummy on to the base and sets NativeHandle to zero, so GetHandle returns null for
    /// such instances.
    /// </summary>
    public unsafe OCMDF_TagSourceStorageDriver (OCDummy dummy)
      : base (dummy)
    {
      this.NativeHandle = (void*) 0;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MDF_TagSourceStorageDriver* GetHandle()
    {
      return (Handle_MDF_TagSourceStorageDriver*) this.NativeHandle;
    }
  }
}
